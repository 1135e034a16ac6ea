/*
 * Runs the level selection screen. Awake unlocks level buttons from the saved LockLevels value and
 * starts or stops the music. Start picks which ad network shows an interstitial, rotating across
 * visits through the static adsCounter. Both the level buttons and the back button go through
 * LoadTheLevel. LoadTheLevel shows a loading screen and fills a progress bar from an asynchronous
 * scene load.
 */
using UnityEngine;
using System.Collections;
using Invector.CharacterController;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using ChartboostSDK;
using UnityEngine.SceneManagement;

public class LevelSelection : MonoBehaviour {
    public int unlockLevels;
    public GameObject[] Buttons;
    public Sprite Empty;
    /// <summary>
    /// Static, so it outlives scene changes and cycles 0, 1, 2, 0 on each Start. At 0 it shows
    /// Unity Ads, or else AdMob if loaded, or else Chartboost. At 1 it shows AdMob and at 2
    /// Chartboost.
    /// </summary>
    public static int adsCounter;
    AudioSource audioSou;
    private AsyncOperation ao;

    public GameObject loadingScreenBG;
    public Slider progresBar;

    void Awake()
    {
        InfoScene();
        this.audioSou = this.GetComponent<AudioSource>();
        unlockLevels = PlayerPrefs.GetInt("LockLevels");
        // Clamps to the last button index. With 5 buttons and a saved value of 9, unlockLevels
        // becomes 4 and buttons 0 to 4 are enabled. A missing key reads as 0, which still enables
        // the first button.
        if (unlockLevels >= Buttons.Length)
        {
            unlockLevels = Buttons.Length - 1;
        }//if
        Debug.Log(unlockLevels);
        for (int i = 0; i <= unlockLevels; i++)
        {//level butons inside
            Buttons[i].GetComponent<Button>().interactable = true;
            
        }//for

        CheckToPlaySound();
    }//awake

    void InfoScene()
    {
        // While the stored value is below 1 each visit adds one, so from a fresh install it
        // becomes 1 and then stays there.
        if (PlayerPrefs.GetInt("FirstTimeLevel") < 1)
        {
            PlayerPrefs.SetInt("FirstTimeLevel", PlayerPrefs.GetInt("FirstTimeLevel") + 1);
        }//if
    }//method

    void Start()
    {
        if (adsCounter == 0)
        {
            adsCounter = 1;
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
            }
            else if (!Advertisement.IsReady())
            {
                if (GameObject.FindGameObjectWithTag("Admob").GetComponent<AdmobAds>().IsInterstitialAvailable())
                {
                    GameObject.FindGameObjectWithTag("Admob").GetComponent<AdmobAds>().ShowInterstitial();
                }//if
                else
                {
                    Chartboost.showInterstitial(CBLocation.locationFromName("LevelSelection"));
                }//else
            }//else
        }//if adsCounter 0
        else if (adsCounter == 1)
        {
            adsCounter = 2;
            // ShowInterstitial prints a message when nothing is loaded, and it requests a fresh
            // interstitial either way.
            GameObject.FindGameObjectWithTag("Admob").GetComponent<AdmobAds>().ShowInterstitial();
        }//else if adsCounter 1
        else if (adsCounter == 2)
        {
            adsCounter = 0;
            Chartboost.showInterstitial(CBLocation.locationFromName("LevelSelection"));
        }//else if adsCounter 2
    }//start

    void CheckToPlaySound()
    {
        // A value of 1 means sound is off; any other value, including 0 for a missing key, plays
        // the music.
        if (PlayerPrefs.GetInt("Sounds") == 1)
        {
            this.audioSou.Stop();//Sounds is off
        }
        else
        {
            this.audioSou.Play();// Sounds is on
        }//else
    }//method
    public void LoadLevel(int sceneIndex)
    {
        LoadTheLevel(sceneIndex);
    }//method

    public void BckBtn()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
        }//if
        else if (!Advertisement.IsReady())
        {
            if (GameObject.FindGameObjectWithTag("Admob").GetComponent<AdmobAds>().IsInterstitialAvailable())
            {
                GameObject.FindGameObjectWithTag("Admob").GetComponent<AdmobAds>().ShowInterstitial();
            }//if
            else
            {
                Chartboost.showInterstitial(CBLocation.locationFromName("LevelSelection"));
            }//else
        }//else
        // Goes back to the scene one build index lower; any ad shown above was only started and
        // does not hold this load.
        LoadTheLevel( (SceneManager.GetActiveScene().buildIndex -1));
    }//method

    //async methods for real loading progress
    public void LoadTheLevel(int sceneIndex)
    {
        loadingScreenBG.SetActive(true);
        progresBar.gameObject.SetActive(true);

        StartCoroutine(LoadLevelWithRealProgressBar(sceneIndex));
    }//load method

    IEnumerator LoadLevelWithRealProgressBar(int sceneIndex)
    {
        ao = SceneManager.LoadSceneAsync(sceneIndex);
        // With activation allowed, the new scene replaces this one as soon as loading finishes,
        // which ends the coroutine.
        ao.allowSceneActivation = true;

        while (!ao.isDone)
        {
            //output the current progress
            progresBar.value = ao.progress;

            // check if we are done
            if (ao.progress == 0.9f)
            {
                // Loading progress stops at 0.9 until activation finishes the rest, so the bar is
                // shown full at that point.
                progresBar.value = 1f;
            }//if

            // Yields once per frame so the slider redraws while the scene loads.
            yield return null;
        }//while gameLoop

    }//ineumerator
}//main class
