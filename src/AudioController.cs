/*
 * Keeps an audio mixer parameter in step with a scrollbar, storing the scrollbar value in
 * PlayerPrefs under soundGroupName; Start restores it, or seeds 0.8 on first run, then applies it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Audio;

public class AudioController : MonoBehaviour
{
    public string soundGroupName;
    public Scrollbar scrollbar;
    public AudioMixer audioMixer;

    public void Start()
    {
        // The _isChanged flag records that a default was seeded, so later runs restore the saved
        // value instead.
        if (PlayerPrefs.GetInt(soundGroupName + "_isChanged") != 1)
        {
            Debug.Log("Da");
            PlayerPrefs.SetInt(soundGroupName + "_isChanged", 1);
            PlayerPrefs.SetFloat(soundGroupName, 0.8f);
            scrollbar.value = 0.8f;
        }
        else { scrollbar.value = PlayerPrefs.GetFloat(soundGroupName); }
        SetSoundLevel();
    }

    public void SetSoundLevel()
    {
        Debug.Log("Set " + soundGroupName + " group sound level...: " + GetRealSoundLevel(scrollbar.value).ToString());
        audioMixer.SetFloat(soundGroupName, GetRealSoundLevel(scrollbar.value));
        PlayerPrefs.SetFloat(soundGroupName, scrollbar.value);
    }

    public float GetRealSoundLevel(float scrollbarValue)
    {
        // Maps 0..1 linearly onto -80..20; for example 0.8 gives 0.
        return -80f + (scrollbarValue * 100);
    }
}
