/*
 * Shows a frame-rate counter in a child text object named FPSCounterText, refreshed with the
 * average over each interval.
 */
using UnityEngine;
using UnityEngine.UI;


namespace Elsinore.Ui
{
  public class DebugUI : MonoBehaviour, IInitializable
  {
    private void Start()
    {
      fpsText = transform.Find("FPSCounterText").GetComponent<Text>();

      if (fpsText == null)
      {
        Debug.LogError("Could not find fps counter text game object! Did " +
          "the name change or did it get moved?");
      }
    }

    public void Initialize()
    {
    }

    private void Update()
    {
      UpdateFPSCounter();
    }

    public void UpdateFPSCounter()
    {
      timeLeft -= Time.deltaTime;
      // Each frame adds its instantaneous rate scaled by timeScale. For example, at 60 fps with
      // timeScale 1, about 60 frames each add 60, so the average shown is 60.00.
      accum += Time.timeScale / Time.deltaTime;
      ++frames;

      // Interval ended - update GUI text and start new interval
      if (timeLeft <= 0.0)
      {
        // display two fractional digits (f2 format)
        fps = accum / frames;
        timeLeft = UPDATE_INTERVAL;
        accum = 0.0F;
        frames = 0;
      
        var fpsString = string.Format("{0:F2} FPS", fps);

        fpsText.text = fpsString;
      }
    }
      
    private float fps = 60;
    /// <summary>
    /// The first reading appears after 0.5 seconds, and after that every UPDATE_INTERVAL (1
    /// second).
    /// </summary>
    private float timeLeft = 0.5f;
    private const float UPDATE_INTERVAL = 1f;
    private float accum;
    private int frames;
    private Text fpsText;
  }
}
