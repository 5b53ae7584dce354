/*
 * Keeps, for each distinct target, only the last direction aimed at it.
 */
using System.Collections.Generic;
using Obbevo.Scripting;
using Elsinore.Game;

namespace Elsinore {
	public static class StageDirectionUtil {
		public static IEnumerable<IStageDirection> FinalStageDirectionOfEachTarget<T>(IStageDirection[] dirs) {
			var list = new List<IStageDirection>();
			var set = new HashSet<T>();
			// Walking backwards makes the first match per target the final one, so the result
			// comes out in reverse order. Every element must implement IStageDirection<T>, or the
			// cast throws.
			for (int i = dirs.Length - 1; i >= 0; i --) {
				var dir = dirs[i];
				var target = ((IStageDirection<T>) dir).Target;
				if (set.Add(target)) {
					list.Add(dir);
				}
			}
			return list;
		}
	}
}
