/*
 * Restores the mute toggle and AudioListener.pause from the saved Mute key, where 1 means sound
 * on, at startup and each time the app resumes.
 */
using UnityEngine;

public class Mute : MonoBehaviour
{

    private UIToggle mute;

    void Awake()
    {
        mute = GameObject.Find("Button - Mute").GetComponent<UIToggle>();

        if (PlayerPrefs.GetInt("Mute") == 1)
        {
            mute.value = false;
            AudioListener.pause = false;

        }

        else
        {
            AudioListener.pause = true;
            mute.value = true;

        }
    }

    void OnApplicationPause(bool paused)
    {
        if (!paused)
            Awake();
    }
}
