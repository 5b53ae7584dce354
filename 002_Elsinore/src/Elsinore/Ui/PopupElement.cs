/*
 * Extension helpers that lay out popup UI elements on a canvas. They fade an element in and out
 * over its lifetime, rotate and stretch a pointer from the element toward its target, and clamp
 * the element inside the canvas before pushing it out of banned regions.
 */
using UnityEngine;
using Elsinore.Utilities;
using Elsinore.Game;

namespace Elsinore.Ui
{
	public static class PopupElement
	{
		/// <summary>
		/// Ramps alpha from 0 at start up to 1 at start+fade, holds 1, then ramps down to 0 at end.
		/// With start 10, end 20, fade 0.6 and current 10.3, alpha is 0.5.
		/// </summary>
		static float computeFadeAlpha(float start, float end, float current, float fadeDuration)
		{
			float fadeMin = start + fadeDuration;
			float fadeMax = end - fadeDuration;
			if (current < fadeMin)
			{
				return 1.0f - (fadeMin - current) / fadeDuration;
			}
			else if (current > end - fadeDuration)
			{
				return 1.0f - (current - fadeMax) / fadeDuration;
			}
			else
				return 1.0f;
		}

		public static void SetAlphaForFadeInAndOut(this IPopupElement elem, CanvasGroup obj, IGameInfo info)
		{
			float now = info.Time.TotalMinutesF;
			float alpha = computeFadeAlpha(elem.StartTime, elem.ExpirationTime, now, 0.6f);
			obj.alpha = alpha;
		}

		public static void SetOrientationOfUiElement(this IPopupElement elem, RectTransform obj, Canvas canvas, Vector3? position = null, bool useScale = false, float? scaleLimit = null)
		{
			var cRect = canvas.GetComponent<RectTransform>();
			// Viewport coordinates (0..1) times the canvas size give canvas pixel positions.
			var target = Vector2.Scale(Camera.main.WorldToViewportPoint(elem.Target), cRect.rect.size);
			var pos = position.HasValue ?
				new Vector2(position.Value.x, position.Value.y) :
				Vector2.Scale(Camera.main.WorldToViewportPoint(elem.Position), cRect.rect.size);
			var diff = target - pos;
			if (diff.sqrMagnitude < Mathf.Epsilon)
			{
				// Coincident points have no direction, so the target is pushed slightly outward to
				// get a nonzero vector.
				diff = target * 1.1f - pos;
			}
			var norm = diff.normalized;
			var rot = Mathf.Rad2Deg * Mathf.Atan2(norm.y, norm.x);
			obj.transform.rotation = Quaternion.AngleAxis(rot, Vector3.forward);
			if (useScale)
			{
				float magnitude = diff.magnitude;
				if (magnitude > Mathf.Epsilon)
				{
					// Stretches only the x axis to twice the distance over the rect's diagonal:
					// distance 100 and a 40×30 rect give 4, and a limit of 3 gives 3.
					float scale = 2.0f * magnitude / obj.rect.size.magnitude;
					if (scaleLimit != null)
					{
						scale = Mathf.Min(scale, scaleLimit.Value);
					}
					obj.transform.localScale = new Vector3(scale, 1.0f, 1.0f);
				}
			}
		}

		public static void SetPositionOfUiElement(this IPopupElement elem, RectTransform obj, Canvas canvas, Collider2D[] bannedRegions)
		{
			var cRect = canvas.GetComponent<RectTransform>();
			obj.SetAsFirstSibling();
			var pos = Vector2.Scale(Camera.main.WorldToViewportPoint(elem.Position), cRect.rect.size);
			// Keeps the rect's extents within the canvas: with min (-50,-20), max (50,20) and an
			// 800×600 canvas, x stays within 50..750 and y within 20..580.
			var boundMin = -obj.rect.min;
			var boundMax = cRect.rect.size - obj.rect.max;
			var finalPos = Vector2.Min(Vector2.Max(pos, boundMin), boundMax);
			obj.anchoredPosition = finalPos;

			// Now move it a bit if need be
			Collider2D thisCollider = obj.GetComponent<Collider2D>();
			if (thisCollider != null)
			{
				foreach (Collider2D banned in bannedRegions)
				{
					ColliderDistance2D distance = thisCollider.Distance(banned);
					if (distance.isValid)
					{
						if (distance.isOverlapped)
						{
							// Shifts world position by the separation vector from each overlapped
							// region in turn.
							Vector2 separator = distance.normal * distance.distance;
							obj.position = new Vector3(obj.position.x + separator.x, obj.position.y + separator.y, obj.position.z);
						}
					}
				}
			}
		}
	}
}
