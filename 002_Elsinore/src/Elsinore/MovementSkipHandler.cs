using System.Linq;
using Elsinore.Game;
using UnityEngine;

namespace Elsinore
{
    /// <summary>
    /// Puts each character where the last skipped move, teleport or stop would have left it; turns
    /// are dropped. The player is left alone unless includePlayer is set.
    /// </summary>
    public sealed class MovementSkipHandler : IStageDirectionSkipHandler
    {
        public string Category => MovementSaveLoader.CategoryName;

        public void HandleSkippedEvents(SceneId scene, HEventId highLevelEvent, ObjectTracker ot, IStageDirection[] events, bool includePlayer)
        {
            var placing = events.Where(d => d is MoveDirection || d is TeleportDirection || d is StopDirection).ToArray();
            foreach (IStageDirection<CharacterId> dir in StageDirectionUtil.FinalStageDirectionOfEachTarget<CharacterId>(placing))
            {
                var cmove = ot.CharacterMovement(dir.Target);
                if (cmove == null || (cmove == ot.Player && !includePlayer))
                {
                    continue;
                }
                if (dir is MoveDirection move)
                {
                    Vector3? pos;
                    ILocationMarker marker;
                    if (!move.GetMovementParams(ot, out pos, out marker))
                    {
                        continue;
                    }
                    if (move.UseRotation && marker != null)
                    {
                        cmove.Teleport(marker);
                    }
                    else
                    {
                        // Stops short of the point by the move's spacing, as the walk would.
                        cmove.Teleport(Vector3.MoveTowards(pos.Value, cmove.transform.position, move.EndSpacing));
                    }
                }
                else
                {
                    // Teleport and stop finish on activation and need no director.
                    dir.Activate(null, ot);
                }
            }
        }
    }
}
