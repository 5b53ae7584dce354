/*
 * Save/load handler for the Miscellaneous category. It rebuilds delay, death, sound and view
 * directions from JSON by their type key. It also persists sounds that are still playing:
 * SaveState writes one PlaySound entry per persistent sound, holding its event and optional
 * target, and RestoreState replays each of those entries through the sound manager.
 */
using static Obbevo.IO.Json;
using Obbevo.Scripting;
using Elsinore.Game;
using Elsinore.Ui;
using System;
using System.Linq;

namespace Elsinore {
	public sealed class MiscellaneousSaveLoader : IStageDirectionSaveLoader {
		public static readonly string CategoryName = "Miscellaneous";
		public string Category => CategoryName;
		
		public void RestoreState(ObjectTracker tracker, GameRunner.StageDirectionState data) {
			const string PlaySoundKey = "PlaySound";
			var key = data.Key;
			// Entries with any other key are skipped without error.
			if (key == PlaySoundKey) {
				var ev = data.Value.GetField("event").AsString;
				var target = data.Value.GetField("target").AsNullableUnknownMarkerId();
				tracker.SoundManager.PlaySceneSound(null, ev, target, true);
			}
		}
		
		public GameRunner.StageDirectionState[] SaveState(ObjectTracker tracker) {
			var jobj = new ObjectBuilder();
			// Item1 is the event name and Item2 the optional target id, matching the fields
			// RestoreState reads back.
			return tracker.SoundManager.PlayingPersistentSounds.Select(key => {
				jobj.AddString("event", key.Item1);
				jobj.AddNullableId("target", key.Item2);
				return new GameRunner.StageDirectionState(CategoryName, "PlaySound", jobj.Finish());
			}).ToArray();
		}
		
		public ISerializableStageDirection LoadStageDirection(string type, JsonValue j) {
			switch (type) {
			case DelayDirection.TypeKey:
				return DelayDirection.Parse(j);
			case "PostCharacterDeath":
				return PostCharacterDeathDirection.Parse(j);
			case "PlaySound":
				return PlaySoundDirection.Parse(j);
			case "ViewObject":
				return ViewObjectDirection.Parse(j);
			default:
				throw new ArgumentException("invalid stage direction type for loader");
			}
		}
	}
}
