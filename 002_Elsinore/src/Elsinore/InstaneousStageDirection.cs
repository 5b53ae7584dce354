/*
 * Base for stage directions that finish at once: Activate runs the subclass's ActivateImpl and
 * returns true, so the director has no need to poll IsDone, which throws.
 */
using System;
using Obbevo.Scripting;
using Elsinore.Game;

namespace Elsinore {
	public abstract class InstaneousStageDirection : IStageDirection {
		protected abstract void ActivateImpl(StageDirector director, ObjectTracker ot);
		
		public bool Activate(StageDirector director, ObjectTracker ot) {
			ActivateImpl(director, ot);
			return true;
		}
		
		public bool IsDone(ObjectTracker tracker) {
			throw new InvalidOperationException("this stage direction finishes instantaneously!");
		}
		
		public abstract string Category { get; }
		
		/// <summary>
		/// Zero, since no time passes.
		/// </summary>
		public float? GetDurationEstimateInRealSeconds() {
			return 0f;
		}
	}
	
	/// <summary>
	/// Adds a Target, which StageDirectionUtil uses to group directions.
	/// </summary>
	public abstract class InstaneousStageDirection<T> : InstaneousStageDirection, IStageDirection<T> {
		public abstract T Target { get; }
	}
}
