using Elsinore.Game;
using JetBrains.Annotations;
using UnityEngine;

namespace Elsinore
{
    /// <summary>
    /// Points the isometric camera at a transform with a zoom and a speed multiplier. With no
    /// target (CameraFocusClear) the camera goes back to its own target at the default zoom and
    /// speed. Subclasses find their target when activated, so it is where it is at that moment.
    /// </summary>
    public class CameraFocusDirection : InstaneousStageDirection
    {
        [CanBeNull]
        protected Transform target;
        private readonly float zoomMult;
        private readonly float speedMult;

        public CameraFocusDirection([CanBeNull] Transform target, float zoomMult, float speedMult)
        {
            this.target = target;
            this.zoomMult = zoomMult;
            this.speedMult = speedMult;
        }

        protected virtual void FindTargetTransform(ObjectTracker tracker)
        {
        }

        protected override void ActivateImpl(StageDirector director, ObjectTracker tracker)
        {
            FindTargetTransform(tracker);
            tracker.IsometricCamera.SetFocus(target, zoomMult, speedMult);
        }

        public override string Category => "Camera";
    }

    public sealed class CameraFocusMarkerDirection : CameraFocusDirection
    {
        private readonly UnknownMarkerId marker;

        public CameraFocusMarkerDirection(UnknownMarkerId marker, float zoomMult, float speedMult) : base(null, zoomMult, speedMult)
        {
            this.marker = marker;
        }

        protected override void FindTargetTransform(ObjectTracker tracker)
        {
            target = tracker.Marker(marker).gameObject.transform;
        }
    }

    public sealed class CameraFocusCharacterDirection : CameraFocusDirection
    {
        private readonly CharacterId actor;

        public CameraFocusCharacterDirection(CharacterId actor, float zoomMult, float speedMult) : base(null, zoomMult, speedMult)
        {
            this.actor = actor;
        }

        protected override void FindTargetTransform(ObjectTracker tracker)
        {
            target = tracker.CharacterMovement(actor).transform;
        }
    }

    /// <summary>
    /// The one-on-one view: the camera follows the character the player is talking to, at the
    /// default zoom and speed.
    /// </summary>
    public sealed class CameraFocusOneOnOneDirection : CameraFocusDirection
    {
        private readonly CharacterId actor;

        public CameraFocusOneOnOneDirection(CharacterId actor) : base(null, 1f, 1f)
        {
            this.actor = actor;
        }

        protected override void FindTargetTransform(ObjectTracker tracker)
        {
            target = tracker.CharacterMovement(actor).transform;
        }
    }
}
