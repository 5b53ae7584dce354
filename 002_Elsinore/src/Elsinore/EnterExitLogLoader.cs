/*
 * Save/load handler for the enter/exit log category that rebuilds its two log directions from a
 * type key and JSON; it keeps no state, so saving yields an empty array and restoring does
 * nothing.
 */
using System;
using static Obbevo.IO.Json;
using Obbevo.Scripting;
using Elsinore.Game;

namespace Elsinore {
	public sealed class EnterExitLogLoader : IStageDirectionSaveLoader {
		public static readonly string CategoryName = "EnterExitLog";
		public string Category => CategoryName;
		
		public void RestoreState(ObjectTracker tracker, GameRunner.StageDirectionState data) {
		}
		
		public GameRunner.StageDirectionState[] SaveState(ObjectTracker tracker) {
			return new GameRunner.StageDirectionState[0];
		}
		
		public ISerializableStageDirection LoadStageDirection(string type, JsonValue j) {
			switch (type) {
			case PrintCharacterChangesDirection.TypeKey:
				return PrintCharacterChangesDirection.Parse(j);
			case PrintEnterIntoDirection.TypeKey:
				return PrintEnterIntoDirection.Parse(j);
			default:
				// Keys that belong to other loaders are rejected, not ignored.
				throw new ArgumentException("invalid stage direction type for loader");
			}
		}
	}
}
