/*
 * Log-only direction for one character entering to another: the log line is the starting
 * character, the middle text and then the enterer. The public constructor requires the pending
 * deltas to hold exactly two arrivals and no exits, and one of those arrivals must be the enterer;
 * the other becomes starting. Parse and ToJson round-trip starting, enterer and text.
 */
using System;
using System.Linq;
using System.Text;
using static Obbevo.IO.Json;
using Obbevo.Scripting;
using Elsinore.Game;
using Elsinore.Ui;

namespace Elsinore {
	public sealed class PrintEnterIntoDirection :
		InstaneousStageDirection,
		ILoggableStageDirection,
		ISerializableStageDirection {
		public const string TypeKey = "PrintEnterInto";
		
		private CharacterId starting;
		private CharacterId enterer;
		private string middleText;
		
		public override string Category => EnterExitLogLoader.CategoryName;
		string ISerializableStageDirection.Type => TypeKey;
		
		private PrintEnterIntoDirection(CharacterId starting, CharacterId enterer, string middleText) {
			this.starting = starting;
			this.enterer = enterer;
			this.middleText = middleText;
		}
		
		public PrintEnterIntoDirection(ScriptApi api, CharacterId enterer, string middleText) {
			CharacterId[] arrived;
			CharacterId[] exited;
			bool allExited;
			api.GetDeltasAndMarkAttendeesNotified(out arrived, out exited, out allExited);
			// Together these checks ensure there is exactly one other arrival to use as starting.
			if (exited.Length > 0) {
				throw new InvalidOperationException("cannot print enter into with exits!");
			}
			if (arrived.Length != 2) {
				throw new InvalidOperationException("print enter into requires two entraces!");
			}
			// A missing enterer gives -1 and throws below.
			int index = Array.IndexOf(arrived, enterer);
			if (index < 0) {
				throw new InvalidOperationException("enterer is not in entrace list!");
			}
			// With two arrivals the other slot is the opposite index: index 0 picks arrived[1],
			// index 1 picks arrived[0].
			starting = arrived[index == 0 ? 1 : 0];
			// Taken from the arrived list rather than from the argument.
			this.enterer = arrived[index];
			this.middleText = middleText;
		}
		
		protected override void ActivateImpl(StageDirector director, ObjectTracker ot) {
		}
		
		/// <summary>
		/// Produces "&lt;starting&gt; &lt;middleText&gt; &lt;enterer&gt;." with single spaces
		/// added, so middleText needs no spaces at its ends.
		/// </summary>
		void ILoggableStageDirection.FormatLogEntry(StringBuilder builder) {
			builder.Append(UiStrings.FormatCharacterName(starting));
			builder.Append(' ');
			builder.Append(middleText);
			builder.Append(' ');
			builder.Append(UiStrings.FormatCharacterName(enterer));
			builder.Append('.');
		}
		
		public static PrintEnterIntoDirection Parse(JsonValue jval) {
			return new PrintEnterIntoDirection(
				new CharacterId(jval.GetField("starting").AsString),
				new CharacterId(jval.GetField("enterer").AsString),
				jval.GetField("text").AsString
			);
		}
		
		JsonValue ISerializableStageDirection.ToJson() {
			var jobj = new ObjectBuilder();
			jobj.AddString("starting", starting.Name);
			jobj.AddString("enterer", enterer.Name);
			jobj.AddString("text", middleText);
			return jobj.Finish();
		}
	}
}
