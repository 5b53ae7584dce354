// -*- C# -*-
using System;
using Elsinore.Game;
using Obbevo;
using UnityEngine;
using UnityEngine.Serialization;

namespace Elsinore.Ui
{
	/// <summary>
	/// Fade effect UI.
	/// </summary>
	public class FadeUI : MonoBehaviour, IInitializable {
		[FormerlySerializedAs("black")] [SerializeField] private GameObject BlackFadeImage;
		[FormerlySerializedAs("white")] [SerializeField] private GameObject WhiteFadeImage;
		[SerializeField] private GameObject PainFadeImage;
		[SerializeField] private GameObject FireFadeImage;
		/// <summary>
		/// Indexed by (int)FadeColor and sized from the enum's value count. Awake fills the four
		/// colour slots.
		/// </summary>
		private GameObject[] fadeImages;

		private readonly int NUM_COLORS = MyEnum.values<FadeColor>().Length;
		
		private IGameInfo gameInfo;
		/// <summary>
		/// activeFade is null when nothing is animating. previousFade records where the last fade
		/// ended, so StartFade can skip a fade that would change nothing.
		/// </summary>
		private FadeData? activeFade;
		private FadeInfo previousFade;

		public bool IsActivelyFading => activeFade != null;

		private void Awake() {
			fadeImages = new GameObject[NUM_COLORS];
			fadeImages[(int)FadeColor.Black] = BlackFadeImage;
			fadeImages[(int)FadeColor.White] = WhiteFadeImage;
			fadeImages[(int)FadeColor.Pain] = PainFadeImage;
			fadeImages[(int)FadeColor.Fire] = FireFadeImage;
		}

		public void Initialize() {
			gameInfo = FindObjectOfType<ImTheBoss>().Info;
			previousFade = new FadeInfo(FadeType.In, FadeColor.Black);
			ClearActiveFades();
		}

		/// <summary>
		/// The alpha is set immediately. A running fade is ended first and its callback runs. Only
		/// alpha 1 (Out) or 0 (In) records an end type; for example alpha 0.5 records null, so the
		/// next StartFade is never skipped.
		/// </summary>
		public void SetFadeOn(FadeColor color, float alpha = 1f)
		{
			if (activeFade != null) {
				activeFade.Value.OnFinished();
				activeFade = null;
			}

			var image = fadeImages[(int)color];
			for (int i = 0; i < NUM_COLORS; i++) {
				fadeImages[i].SetActive(i == (int) color);
			}

			GetComponent<CanvasGroup>().alpha = alpha;

			FadeType? endFadeType = null;
			if (alpha == 1f)
				endFadeType = FadeType.Out;
			if (alpha == 0f)
				endFadeType = FadeType.In;

			previousFade = new FadeInfo(endFadeType, color);
		}

		public void ClearActiveFades() {
			for (int i = 0; i < fadeImages.Length; i++) {
				fadeImages[i].SetActive(false);
			}

			if (activeFade != null) {
				activeFade.Value.OnFinished();
				activeFade = null;
			}
		}

		/// <summary>
		/// A running fade is cut short with its callback invoked, and the new fade always starts.
		/// When idle, a request whose end point matches previousFade calls onFinish at once and
		/// animates nothing.
		/// </summary>
		public void StartFade(FadeType type, FadeColor color, float durationSeconds, Action onFinish) {
			if (activeFade != null) {
				activeFade.Value.OnFinished();
				activeFade = null;
			} else if (previousFade.IsEndPointSameAs(type, color)) {
				onFinish();
				return;
			}

			gameObject.SetActive(true);

			var image = fadeImages[(int)color];
			for (int i = 0; i < NUM_COLORS; i++) {
				fadeImages[i].SetActive(i == (int) color);
			}

			Func<float,float> ease;
			switch (type) {
				case FadeType.In:
					ease = InLinear;
					break;
				case FadeType.Out:
					ease = OutLinear;
					break;
				default:
					throw new ArgumentException("invalid fade type");
			}

			activeFade = new FadeData {StartTime = gameInfo.AnimationTime, Duration = durationSeconds, Image = image, Ease = ease, OnFinished = onFinish};
			previousFade = new FadeInfo(type, color);
			GetComponent<CanvasGroup>().alpha = ease(0f);
		}
		
		public enum FadeType { 
			In, Out
		}
		private readonly struct FadeInfo {
			public readonly FadeType? Type;
			public readonly FadeColor Color;

			public FadeInfo(FadeType? type, FadeColor color) {
				Type = type;
				Color = color;
			}

			/// <summary>
			/// Any two In fades match regardless of colour. Out fades match only with the same
			/// colour, and a null Type matches nothing. For example, previous (Out, Black) against
			/// request (Out, White) gives false, so that fade runs.
			/// </summary>
			public bool IsEndPointSameAs(FadeType type, FadeColor color) {
				return Type != null && ((Type == FadeType.In && type == FadeType.In) ||
				                        (Type == type && Color == color));
			}

			public override string ToString() { return $"FadeInfo({Type},{Color})"; }
		}

		private struct FadeData {
			public float StartTime;
			public float Duration;
			public GameObject Image;
			public Func<float, float> Ease;
			public Action OnFinished;
		}

		/// <summary>
		/// As t goes from 0 to 1, In takes alpha from 1 to 0 and Out takes it from 0 to 1.
		/// </summary>
		private static float InLinear(float t) => 1f - t;
		private static float OutLinear(float t) => t;

		private void Update() {
			if (activeFade == null) return;

			var fade = activeFade.Value;
			var time = gameInfo.AnimationTime;
			// Progress comes from game animation time. For example, start 10, duration 2 and time
			// 11 give 0.5, so an In fade sits at alpha 0.5.
			var progress = (time - fade.StartTime) / fade.Duration;
			if (progress >= 1) {
				GetComponent<CanvasGroup>().alpha = fade.Ease(1f);
				// Only fades ending below half alpha (In fades) hide their image. Out fades leave
				// the colour covering the screen.
				if (fade.Ease(1f) < .5f) {
					fade.Image.SetActive(false);
				}
				
				fade.OnFinished();
				activeFade = null;
			} else {
				GetComponent<CanvasGroup>().alpha = fade.Ease(progress);
			}
		}
	}
}
