/*
 * Classifies a stage direction: IAnyUsageStageDirection types may run in any mode, and all other
 * types only in background runs.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;

namespace Elsinore {
	public static class StageDirectionExtensions {
		public static StageDirectionUsage Usage(this IStageDirection obj) {
			return obj is IAnyUsageStageDirection ? StageDirectionUsage.All : StageDirectionUsage.BackgroundOnly;
		}
	}
}
