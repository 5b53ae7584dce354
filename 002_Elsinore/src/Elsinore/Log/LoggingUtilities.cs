/*
 * Opens an external feedback web form by passing its URL to Process.Start, with one form field
 * prefilled by a JSON object that identifies this session: a fresh GUID, the Steam account ID when
 * it can be read, and session details built from the game config.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using static Obbevo.IO.Json;
using static Elsinore.Logging;

namespace Elsinore.Log
{
	public static class LoggingUtilities
	{
	    public static void OpenFeedbackForm(ImTheBoss boss)
	    {
	        //Adapt this URL if you change the Google Form Feedback Query!
            string formUrl = "https://docs.google.com/forms/d/e/FEEDBACK_FORM_ID/viewform?entry.531379647&entry.962993814={0}";

            var logKvps = new Dictionary<string,JsonValue>();
            
            var sessionID = Guid.NewGuid();
            // The same GUID is logged and sent in the form, so a form answer can be matched to log
            // entries.
            Logging.Logger.FeedbackFormOpened(sessionID);
	        
	        logKvps["id"] = fromObject(sessionID);

            try
            {
                logKvps["steamid"] =
                    JsonValue.NewString(Steamworks.SteamUser.GetSteamID().GetAccountID().ToString());
            }
            catch (InvalidOperationException e)
            {
                // When the Steam call throws InvalidOperationException, it is logged and the form
                // opens without a steamid key.
                UnityEngine.Debug.LogException(e);
            }

            logKvps["session"] = ElsinoreLogger.constructSessionDetail(GameInitialization.GameConfig);

            // The JSON text is URL-escaped before filling the {0} placeholder, so its quotes and
            // braces survive in the query string.
            Process.Start(String.Format(formUrl,
                UnityEngine.WWW.EscapeURL(
                    objectOfDict(logKvps).ToString())
            ));
	    }
	}
}
