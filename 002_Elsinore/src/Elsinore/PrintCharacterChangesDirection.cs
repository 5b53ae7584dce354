/*
 * Log-only stage direction that records who entered and who left a scene. The public constructor
 * takes the pending entrance and exit deltas from the script API, and activation does nothing.
 * FormatLogEntry later builds the text in stage-direction style. All three fields round-trip
 * through JSON under the keys enter, exit and allexited.
 */
using System;
using System.Linq;
using System.Text;
using static Obbevo.IO.Json;
using Obbevo.Scripting;
using Elsinore.Game;
using Elsinore.Ui;

namespace Elsinore {
	public sealed class PrintCharacterChangesDirection :
		InstaneousStageDirection,
		ILoggableStageDirection,
		ISerializableStageDirection {
		public const string TypeKey = "PrintCharacterChanges";
		
		/// <summary>
		/// Characters who arrived; when empty, no "Enter" sentence is written.
		/// </summary>
		private CharacterId[] entrances;
		private CharacterId[] exits;
		private bool allExited;
		
		public override string Category => EnterExitLogLoader.CategoryName;
		string ISerializableStageDirection.Type => TypeKey;
		
		private PrintCharacterChangesDirection(CharacterId[] entrances, CharacterId[] exits, bool allExited) {
			this.entrances = entrances;
			this.exits = exits;
			this.allExited = allExited;
		}
		
		public PrintCharacterChangesDirection(ScriptApi api) {
			// Fills all three fields from the API's out parameters in one call.
			api.GetDeltasAndMarkAttendeesNotified(out this.entrances, out this.exits, out this.allExited);
		}
		
		protected override void ActivateImpl(StageDirector director, ObjectTracker ot) {
		}
		
		void ILoggableStageDirection.FormatLogEntry(StringBuilder builder) {
			if (entrances.Length > 0) {
				builder.Append("Enter ");
				UiStrings.FormatList(builder, UiStrings.FormatCharacterName, entrances);
				builder.Append('.');
				// A newline goes in only when an exit sentence follows the entrance sentence.
				if (exits.Length > 0) {
					builder.Append('\n');
				}
			}
			// When everyone left, no names are listed: a single exit gives "Exit." and more than
			// one gives "Exeunt.". Otherwise the word is followed by the formatted list of exits
			// and a full stop.
			if (allExited) {
				builder.Append(exits.Length == 1 ? "Exit." : "Exeunt.");
			} else if (exits.Length > 0) {
				builder.Append(exits.Length == 1 ? "Exit " : "Exeunt ");
				UiStrings.FormatList(builder, UiStrings.FormatCharacterName, exits);
				builder.Append('.');
			}
		}
		
		public static PrintCharacterChangesDirection Parse(JsonValue jval) {
			// Names are stored as plain strings, so each one is wrapped back into a CharacterId.
			var cids = jval.GetField("enter").AsArray.ToSeq.Select(v => new CharacterId(v.AsString)).ToArray();
			var cidsx = jval.GetField("exit").AsArray.ToSeq.Select(v => new CharacterId(v.AsString)).ToArray();
			var allExited = jval.GetField("allexited").AsBool;
			return new PrintCharacterChangesDirection(cids, cidsx, allExited);
		}
		
		JsonValue ISerializableStageDirection.ToJson() {
			var jobj = new ObjectBuilder();
			jobj.Add("enter", Obbevo.IO.Json.arrayOfSeq(entrances.Select(x => JsonValue.NewString(x.Name))));
			jobj.Add("exit", Obbevo.IO.Json.arrayOfSeq(exits.Select(x => JsonValue.NewString(x.Name))));
			jobj.AddBool("allexited", allExited);
			return jobj.Finish();
		}
	}
}
