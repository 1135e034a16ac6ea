/*
 * Runs the main menu: it keeps the screen awake, fires a sit animation trigger after fifteen
 * seconds, and applies a stored sound preference to two toggle buttons and the menu's AudioSource.
 * Play loads the next scene in build order behind a loading screen, and a slider follows the load
 * progress. The sound panel hides every menu button while it is open and shows them again when it
 * closes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class MainMenu : MonoBehaviour
{
    AsyncOperation ao;
    public Animator anim;
    public GameObject loadingScreenBG;
    public Slider progresBar;
    public GameObject[] buttons;
    public GameObject soundDialouge;
    public Button soundOnBtn, soundOffBtn;
    AudioSource audioSou;
    // Use this for initialization
    void Start()
    {
        // Invoke finds the method by its name as a string, so renaming TriggerSit stops the
        // trigger without a compile error.
        Invoke("TriggerSit", 15.0f);
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        audioSou = GetComponent<AudioSource>();
        // A stored Sounds value of 1 means muted; 0 or a missing key means music plays. The button
        // for the state already in force is disabled.
        if (PlayerPrefs.GetInt("Sounds") == 1)
        {
            soundOnBtn.interactable = true;
            soundOffBtn.interactable = false;
        }
        else
        {
            soundOnBtn.interactable = false;
            soundOffBtn.interactable = true;
        }
        CheckToPlaySound();
    }

    void TriggerSit()
    {
        anim.SetTrigger("issit");
    }
    public void Play()
    {
        // Relies on build order; for example, a menu at build index 2 loads index 3.
        LoadTheLevel(SceneManager.GetActiveScene().buildIndex + 1);
    }
    public void More()
    {
        Application.OpenURL("");
    }
    public void RateUs()
    {
        Application.OpenURL("");
    }
    public void Exit()
    {
        Application.Quit();
    }

    public void LoadTheLevel(int sceneIndex)
    {
        loadingScreenBG.SetActive(true);
        progresBar.gameObject.SetActive(true);
        StartCoroutine(LoadLevelWithRealProgressBar(sceneIndex));
    }

    public void ShowSoundPanel()
    {
        HideShowButton(false);
        soundDialouge.SetActive(true);
    }
    public void HideSoundPanel()
    {
        HideShowButton(true);
        soundDialouge.SetActive(false);
    }
    /// <summary>
    /// Runs one step per frame until the load finishes, copying progress, from 0 to 1, into the
    /// slider.
    /// </summary>
    IEnumerator LoadLevelWithRealProgressBar(int sceneIndex)
    {
        ao = SceneManager.LoadSceneAsync(sceneIndex);
        ao.allowSceneActivation = true;
        while (!ao.isDone)
        {
            progresBar.value = ao.progress;
            // Shows the bar as full once progress reads exactly 0.9.
            if (ao.progress == 0.9f)
            {
                progresBar.value = 1.0f;
            }
            yield return null;
        }
    }
    public void SoundOn()
    {
        // Writes 0, the unmuted value that CheckToPlaySound reads, then re-checks the AudioSource.
        PlayerPrefs.SetInt("Sounds", 0);
        soundOnBtn.interactable = false;
        soundOffBtn.interactable = true;
        CheckToPlaySound();
    }
    /// <summary>
    /// Reads the preference again rather than taking a parameter, so it must run after the value is
    /// saved.
    /// </summary>
    void CheckToPlaySound()
    {
        if (PlayerPrefs.GetInt("Sounds") == 1)
        {
            audioSou.Stop();
        }
        else
        {
            audioSou.Play();
        }
    }
    public void SoundOff()
    {
        // Writes 1, the muted value, so CheckToPlaySound stops the music.
        PlayerPrefs.SetInt("Sounds", 1);
        soundOnBtn.interactable = true;
        soundOffBtn.interactable = false;
        CheckToPlaySound();
    }
    void HideShowButton(bool show)
    {
        foreach (GameObject item in buttons)
        {
            item.SetActive(show);
        }
    }
}
