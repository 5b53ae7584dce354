/*
 * Plays the end-credits scene. Start resets time and cursor, and posts its music event only when
 * no sound manager exists or none reports music playing. It then applies the audio state and
 * reveals the image set up for SelectedEnding. The PlayCredits coroutine fills the text field from
 * the "credits" resource, scrolls it upward over ScrollDurationSeconds, fades StillFadeImage's
 * alpha from 1 to 0, and quits ten seconds later.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using Elsinore.Game;
using Elsinore.Ui;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CreditsPlayer : MonoBehaviour
{
    [Serializable]
    public class EndingData
    {
        public string Id;
        public Image Image;
    }
    
    /// <summary>
    /// Static so the scene before the credits can set it; Start compares its Name with each entry's
    /// Id.
    /// </summary>
    public static EndingId SelectedEnding { get; set; } = new EndingId("");

    [SerializeField]
    float PreScrollDurationSeconds;

    [SerializeField]
    float ScrollDurationSeconds;

    [SerializeField]
    float PostScrollDuractionSeconds;

    [SerializeField]
    float StillFadeInTime;

    [SerializeField]
    TextMeshProUGUI TextField;

    [SerializeField]
    Image StillFadeImage;

    [SerializeField] 
    EndingData[] Endings;
    
    void Awake()
    {
        foreach (var ending in Endings)
        {
        }
    }

	void Start ()
	{
        // Time.time and WaitForSeconds follow scaled time, so a scene left paused would otherwise
        // stall the coroutine.
        Time.timeScale = 1f;
        SoundManager.LoadBanks();
        Cursor.visible = false;
	    var akEvent = GetComponent<AkEvent>();
	    var akState = GetComponent<AkState>();
	    var soundManager = SoundManager.Find();

        if (soundManager == null || soundManager.GetMusicPlayingID() == 0)
	    {
	        Debug.LogFormat("Posting new music event \"{0}\" from the CreditsPlayer.", akEvent.data.Name);
            akEvent.HandleEvent(gameObject);
	    }

	    akState.HandleEvent(gameObject);

	    // The first entry with a matching Id wins; with no match an error is logged but the
	    // credits still play.
	    var imageData = Endings.FirstOrDefault(d => d.Id == SelectedEnding.Name);
	    if (imageData != null)
	    {
	        imageData.Image.gameObject.SetActive(true);
	        imageData.Image.transform.parent.parent.gameObject.SetActive(true);
	    }
	    else
	    {
	        Debug.LogErrorFormat("Ending {0} not configured in credits!", SelectedEnding.Name);
	    }
	    StartCoroutine(PlayCredits());
	}

    IEnumerator PlayCredits()
    {
        yield return null;
        var creditsJson = Obbevo.IO.Json.Parse(Resources.Load<TextAsset>("credits").text);
        StringBuilder text = new StringBuilder(100000);
        Credits.formatCredits(text, creditsJson);
        TextField.SetText(text);
        yield return new WaitForSeconds(PreScrollDurationSeconds);
        var startTime = Time.time;
        float delta;
        do
        {
            var now = Time.time;
            delta = (now - startTime) / ScrollDurationSeconds;
            var transform = TextField.GetComponent<RectTransform>();
            // The text travels its own height plus the canvas height, so it ends fully past the
            // screen; e.g. 3000 + 1080 = 4080, and at delta 0.25 y is 1020.
            var width = transform.sizeDelta.y + transform.parent.GetComponentInParent<Canvas>().GetComponent<RectTransform>().sizeDelta.y;

            var pos = transform.anchoredPosition;
            pos.y = delta * width;
            transform.anchoredPosition = pos;
            
            yield return null;
        } while (delta < 1f);
        yield return new WaitForSeconds(PostScrollDuractionSeconds);
        startTime = Time.time;
        do
        {
            var now = Time.time;
            delta = (now - startTime) / StillFadeInTime;
            var col = StillFadeImage.color;
            // Alpha falls linearly as delta grows; at delta 0.5 it is 0.5.
            col.a = Mathf.Min(1, 1 - delta);
            StillFadeImage.color = col;
            
            yield return null;
        } while (delta < 1f);
        yield return new WaitForSeconds(10f);
        // Debug.Break pauses the editor, where Application.Quit has no effect.
        Application.Quit();
        Debug.Break();
    }
}
