/*
 * Pauses a scene for a set number of game minutes. Activate records the run type and a start time,
 * then returns false so the director keeps polling IsDone. Background runs measure elapsed time on
 * the game clock in minutes; other runs use Unity's fixed time in real seconds. Only the duration
 * goes to JSON and back through Parse.
 */
using System;
using static Obbevo.IO.Json;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;

namespace Elsinore {
	public sealed class DelayDirection
		: IAnyUsageStageDirection, ISerializableStageDirection
	{
		public const string TypeKey = "Delay";
		/// <summary>
		/// Length in game minutes, and the only value written by ToJson.
		/// </summary>
		private readonly float duration;
		/// <summary>
		/// Holds game minutes or real seconds depending on runType; IsDone needs Activate to have
		/// set it first.
		/// </summary>
		private float start;
		private SceneRunType runType;
		
		public DelayDirection(float minutes) {
			this.duration = minutes;
		}

		public override string ToString() {
			return $"DelayDirection({duration},{runType},{start})";
		}
		
		public bool Activate(StageDirector director, ObjectTracker tracker) {
			this.runType = director.RunType;
			if (director.RunType.IsBackground) {
				this.start = tracker.GetComponent<ImTheBoss>().Info.Time.TotalMinutesF;
			} else {
				this.start = UnityEngine.Time.fixedTime;
			}
			return false;
		}

		public bool IsDone(ObjectTracker tracker) {
			if (runType.IsBackground) {
				return duration + start <= tracker.Info.Time.TotalMinutesF;
			} else {
				// Converts minutes to real seconds: with duration 2 and 1.5 real seconds per game
				// minute, this is done once fixedTime reaches start + 3.
				return tracker.Boss.NormalRealSecondsPerGameMinute*duration + start <= UnityEngine.Time.fixedTime;
			}
		}
		
		public string Category => MiscellaneousSaveLoader.CategoryName;
		
		public float? GetDurationEstimateInRealSeconds() {
			return global::ObjectTracker.Instance.Boss.NormalRealSecondsPerGameMinute * duration;
		}

		public static DelayDirection Parse(JsonValue jval) {
			return new DelayDirection(jval.GetField("duration").AsFloat);
		}
		
		public Obbevo.IO.Json.JsonValue ToJson() {
			var jobj = new Obbevo.IO.Json.ObjectBuilder();
			jobj.AddFloat("duration", duration);
			return jobj.Finish();
		}
		
		string ISerializableStageDirection.Type => TypeKey;
	}
}
