/*
 * Tracks the speech bubbles shown over characters: observation bubbles the player can click to
 * trigger an event, and timed shout dialogue. Observation bubbles come from two sources: ones
 * added by hand, which expire at a stored game minute, and at most one built on each read from the
 * first active event waiting for a bubble trigger in the player's room. Shouts are stored until
 * they expire; then their callback runs. Update prunes both lists every frame, so Initialize must
 * run before the first Update.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Elsinore.Game;
using static Elsinore.Game.Scheduler;
using Elsinore.Ui;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Elsinore.Ui
{
	public class GuiTracker : MonoBehaviour
	{
		/// <summary>
		/// Clickable bubble; StartTime and ExpirationTime are game minutes that drive the fade, and
		/// OnClick runs when the player picks it.
		/// </summary>
		public class ObservationBubble : IPopupElement
		{
			public Vector3 Position { get; private set; }
			public Vector3 Target { get; private set; }
			public int StartTime { get; private set; }
			public int ExpirationTime { get; private set; }
			public System.Action OnClick { get; private set; }

			public ObservationBubble(Vector3 pos, Vector3 target, int start, int end, System.Action onClick)
			{
				Position = pos;
				Target = target;
				StartTime = start;
				ExpirationTime = end;
				OnClick = onClick;
			}
		}

		/// <summary>
		/// Timed line of dialogue anchored over its speaker; Callback runs once, from Update, when
		/// the shout expires.
		/// </summary>
		public class ShoutDialogue : IPopupElement
		{
			public Vector3 Position { get; private set; }
			public Vector3 Target { get; private set; }
			public int StartTime { get; private set; }
			public int ExpirationTime { get; private set; }
			public DialogueAction Dialogue { get; private set; }
			public SceneId Scene { get; private set; }
			public int SceneIndex { get; private set; }
			public System.Action Callback { get; private set; }

			public ShoutDialogue(Vector3 pos, Vector3 target, int start, int end, DialogueAction dialogue, SceneId scene, int sceneIndex, System.Action callback)
			{
				Position = pos;
				Target = target;
				StartTime = start;
				ExpirationTime = end;
				Dialogue = dialogue;
				Scene = scene;
				SceneIndex = sceneIndex;
				Callback = callback;
			}
		}

		/// <summary>
		/// Pairs a bubble with its own removal minute, separate from the bubble's ExpirationTime,
		/// which only drives the fade.
		/// </summary>
		struct ManualObservationBubble
		{
			public ObservationBubble Bubble;
			public int ExpirationTime;
		}
		List<ManualObservationBubble> manuallyAddedBubbles;
		List<ShoutDialogue> currentShouts;

		void Awake()
		{
			currentShouts = new List<ShoutDialogue>();
		}

		public void Initialize()
		{
			// Created here and not in Awake, so Update and both bubble methods throw until
			// Initialize has run.
			manuallyAddedBubbles = new List<ManualObservationBubble>();
		}

		void Update()
		{
			int time = GetComponent<ImTheBoss>().Info.Time.TotalMinutesI;
			// Strict less-than keeps an entry through its expiration minute; with expiry 495 it is
			// removed once the time reaches 496.
			manuallyAddedBubbles.RemoveAll(t => t.ExpirationTime < time);
			// The callback runs inside the removal predicate, so each expired shout fires exactly
			// once, in the same pass that drops it.
			currentShouts.RemoveAll(t =>
			{
				if (t.ExpirationTime < time)
					t.Callback();
				return t.ExpirationTime < time;
			});
		}

		/// <summary>
		/// Returns the first active event that is awaiting a bubble trigger and whose first room is
		/// the player's current room, or null if none matches.
		/// </summary>
		EventInfo currentObservationTrigger()
		{
			var currentRoom = GetComponent<ObjectTracker>().Player.CurrentRoom.Id;
			var _activeEvents = GetComponent<ScheduleManager>().State._ActiveEvents;
			foreach (var e in _activeEvents)
			{
				if (e.State.IsAwaitingTrigger && e.Event.Trigger == EventTrigger.Bubble && currentRoom == e.Event.Rooms[0])
				{
					return e;
				}
			}
			return null;
		}

		const float ArrowOffset = 0.3f;

		/// <summary>
		/// Rebuilt on every read, so the script bubble follows the speaker's current position.
		/// </summary>
		public IEnumerable<ObservationBubble> CurrentObservations
		{
			get
			{
				IEnumerable<ObservationBubble> forScript = Enumerable.Empty<ObservationBubble>();
				EventInfo ei = currentObservationTrigger();
				if (ei != null) // here we construct the bubble for the observation hotspot associated with this trigger
				{
					Scene s = GetComponent<SceneManager>().GetScene(ei.Event.MainScene.Value);
					FSharpOption<CharacterId> speaker = HighLevelScheduler.estimateFirstSpeaker(s);
					Vector3 _bubblePos, _targetPos;
					if (speaker.OptIsSome())
					{
						CharacterBehavior npcObject = GetComponent<ObjectTracker>().Npc(speaker.Value);
						var move = npcObject.GetComponent<CharacterMovement>();
						if (move != null && move.Head != null)
						{
							_targetPos = move.Head.position;
							// Bubble sits 0.3 units above the head; without a head it goes above
							// the transform, raised by the child collider's height.
							_bubblePos = _targetPos + ArrowOffset*Vector3.up;
						}
						else
						{
							_targetPos = npcObject.transform.position;
							_bubblePos = _targetPos + new Vector3(0, npcObject.GetComponentInChildren<Collider>().bounds.size.y, 0.0f);
						}
					}
					else
					{
						Debug.LogWarning(string.Format("Cannot find first speaker for observation scene {0}!", s.Name));
						// Bubble and target coincide here; SetOrientationOfUiElement handles that
						// zero-length case.
						_bubblePos = _targetPos = GetComponent<ObjectTracker>().RoomMarker(ei.Event.Rooms[0]).transform.position;
					}

					int start = ei.TransitionTimes[EventState.AwaitingTrigger.Index].Value; // current time
					// Example: activation at minute 600, assembly 10 and trigger 30 give an end of
					// 640.
					int end = ei.ActivationTime.Value + ei.Event.Duration.Assembly + ei.Event.Duration.Trigger; // time for next transition
					System.Action onClick = () =>
					{
						// Captures this event, so a click triggers the event the bubble was built
						// for.
						GetComponent<ScheduleManager>().Trigger(ei.Event);
					};
					forScript = SeqModule.Singleton<ObservationBubble>(new ObservationBubble(_bubblePos, _targetPos, start, end, onClick));
				}
				return manuallyAddedBubbles.Select(t => t.Bubble).Concat(forScript);
			}
		}

		public IEnumerable<ShoutDialogue> CurrentShouts
		{
			get { return currentShouts; }
		}

		public void AddObservationBubble(ObservationBubble bubble, int duration)
		{
			GameTime now = GetComponent<ImTheBoss>().Info.Time;
			// With now 480 and duration 15 the bubble stays until minute 495 inclusive.
			int expire = now.TotalMinutesI + duration;
			manuallyAddedBubbles.Add(new ManualObservationBubble() { Bubble = bubble, ExpirationTime = expire });
		}

		public void AddShoutDialogue(DialogueAction action, SceneId scene, int sceneIndex, int duration, System.Action callback)
		{
			// Places the shout over the speaking character with the same head or collider rule as
			// script bubbles, fixed at the moment it is added.
			var npcObject = GetComponent<ObjectTracker>().Npc(new CharacterId(action.Character));
			var move = npcObject.GetComponent<CharacterMovement>();
			Vector3 _bubblePos, _targetPos;
			if (move != null && move.Head != null)
			{
				_targetPos = move.Head.position;
				_bubblePos = _targetPos + ArrowOffset*Vector3.up;
			}
			else
			{
				_targetPos = npcObject.transform.position;
				_bubblePos = _targetPos + new Vector3(0,npcObject.GetComponentInChildren<Collider>().bounds.size.y,0.0f);
			}
			int now = GetComponent<ImTheBoss>().Info.Time.TotalMinutesI;
			currentShouts.Add(new ShoutDialogue(_bubblePos, _targetPos, now, now + duration, action, scene, sceneIndex, callback));
		}
	}
}
