/*
 * Picks the UI language and measures time spent away from the game. Awake maps the system language
 * onto Localization.language, leaving other languages unchanged. It then subtracts the time saved
 * in sysString from now and stores the gap in seconds as TimeDiff. OnApplicationQuit saves the
 * current time back. Pausing runs the quit logic; resuming reruns Awake, re-initialises
 * BesoinsModifier and then BesoinsManager on "Instance", and sets the audio pause from Mute.
 */
using UnityEngine;
using System;

public class TimeCompare : MonoBehaviour
{
    private DateTime currentDate;
    private DateTime oldDate;

    // Use this for initialization
    void Awake()
    {
        if (Application.systemLanguage.ToString() == "English")
        {
            Localization.language = "English";
        }
        if (Application.systemLanguage.ToString() == "German")
        {
            Localization.language = "German";
        }
        if (Application.systemLanguage.ToString() == "French")
        {
            Localization.language = "Francais";
        }
        if (Application.systemLanguage.ToString() == "Portuguese")
        {
            Localization.language = "Portuguese";
        }
        if (Application.systemLanguage.ToString() == "Unknown")
        {
            Localization.language = "English";
        }

        currentDate = System.DateTime.Now;
        oldDate = DateTime.FromBinary(Convert.ToInt64(PlayerPrefs.GetString("sysString")));
        TimeSpan difference = currentDate.Subtract(oldDate);
        // A 90-minute absence stores TimeDiff as 5400.
        PlayerPrefs.SetFloat("TimeDiff", (float)difference.TotalSeconds);      
    }

    void OnApplicationQuit()
    {
        PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("Launched", 0);
    }

    void OnApplicationPause(bool paused)
    {
        if (paused)
        {
            OnApplicationQuit();
        }
        if (!paused)
        {
            Awake();
            BesoinsManager bm = GameObject.Find("Instance").GetComponent<BesoinsManager>();
            BesoinsModifier bmodif = GameObject.Find("Instance").GetComponent<BesoinsModifier>();
            bmodif.Awake();
            bm.Start();
            if (PlayerPrefs.GetInt("Mute") == 1)
            {
                AudioListener.pause = false;
            }
            else AudioListener.pause = true;
        }
    }
}
