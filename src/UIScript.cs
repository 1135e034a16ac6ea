/*
 * Drives the in-level HUD. On start it resets three static game-state flags, sets an objective
 * line from the scene's build index, and freezes time 0.8 seconds later until an OK button hides
 * the objective and restores time. The success, failure and pause dialogs open only while the game
 * is started, not paused and not over, and success also saves level progress and the score. Each
 * navigation button restores time and loads build index 2 in the background behind a loading
 * screen. Messages hide themselves after three seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
public class UIScript : MonoBehaviour
{
    public GameObject joy;
    public int score;
    public GameObject btn_pause;
    public GameObject objective,dia_pause, dia_success, dia_failed,dia_message;
    /// <summary>
    /// These are static, so they are shared by every instance and persist across scene loads; Start
    /// resets them for each level.
    /// </summary>
    public static bool isGameOver,isGameStart,isGamePaused;
    Text msgText;
    AudioSource audioSou;
    public Text objText;
    AsyncOperation ao;
    public GameObject loadingScreenBG;
    public Slider progresBar;
    void Start()
    {
        // Freezes time shortly after the level opens so play waits on the objective panel until
        // BtnOk or BtnOk2 sets the scale back to 1.
        Invoke("timescale", 0.8f);
        isGamePaused = false;
        isGameOver = false;
        isGameStart = true;
        loadingScreenBG.SetActive(false);
        dia_message.SetActive(false);
        audioSou = GetComponent<AudioSource>();
        // Takes the Text from the first child of the message dialog; ShowMessage needs Start to
        // have run first, or msgText is still null.
        msgText = dia_message.transform.GetChild(0).GetComponent<Text>();
        objective.SetActive(true);
        // Index 3 clears the text, indices 4 to 13 each get one objective, and any other index
        // leaves the text as the scene set it.
        if (SceneManager.GetActiveScene().buildIndex == 3)
        {
            objText.text = string.Empty;
        }
        else if (SceneManager.GetActiveScene().buildIndex == 4)
        {
            objText.text = "Your Plane has crashed, swim towards the ISLAND to survive.";
        }
        else if (SceneManager.GetActiveScene().buildIndex == 5)
        {
            objText.text = "Find an appropriate place to build your hut – Spot the place and clean the place !";
        }
        else if (SceneManager.GetActiveScene().buildIndex == 6)
        {
            objText.text = "Collect The weapon from land to survive";
        }
        else if (SceneManager.GetActiveScene().buildIndex == 7)
        {
            objText.text = "Fight with wild animals use appropriate weapon";
        }
        else if (SceneManager.GetActiveScene().buildIndex == 8)
        {
            objText.text = "Hunt a deer for food";
        }
        else if (SceneManager.GetActiveScene().buildIndex == 9)
        {
            objText.text = "Go accros the river to get the fuits";
        }
        else if (SceneManager.GetActiveScene().buildIndex == 10)
        {
            objText.text = "Use your axe to cut the tree to make raft ";
        }
        else if (SceneManager.GetActiveScene().buildIndex == 11)
        {
            objText.text = "Bring woods to one place to assemble.";
        }
        else if (SceneManager.GetActiveScene().buildIndex == 12)
        {
            objText.text = "Your Raft Is ready just move towards your destination";
        }
        else if (SceneManager.GetActiveScene().buildIndex == 13)
        {
            objText.text = "Kill some Crocodiles Before Fishing";
        }
        CheckToPlaySound();
    }
    public void Dia_Success()
    {
        // Stores the level number as build index minus 3 and only ever raises it; for example,
        // finishing scene 7 with 2 saved writes 4. This runs before the guard, so it applies even
        // after the game has ended.
        if (PlayerPrefs.GetInt("LockLevels") < SceneManager.GetActiveScene().buildIndex - 3)
        {
            PlayerPrefs.SetInt("LockLevels", SceneManager.GetActiveScene().buildIndex - 3);
        }
        if (!isGamePaused && !isGameOver && isGameStart)
        {

            btn_pause.SetActive(false);
            dia_success.SetActive(true);
            isGameOver = true;
            // Adds this level's score to a running total kept across levels.
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + score);
        }
    }
    public void Dia_Failed()
    {
        if (!isGamePaused && !isGameOver && isGameStart)
        {
            // The failed dialog appears at once, while time freezes two seconds later.
            Invoke("timescale", 2f);
            isGameOver = true;
            dia_failed.SetActive(true);
        }
    }
    public void Dia_Paused()
    {
        if (!isGamePaused && !isGameOver && isGameStart)
        {
            isGamePaused = true;
            Invoke("timescale", 0f);
            // Sets time to zero directly so the freeze takes effect this frame.
            Time.timeScale = 0;
            dia_pause.SetActive(true);
        }
    }
    void timescale()
    {
        Time.timeScale = 0;
    }
    public void Btn_MainMenu()
    {
        // Time.timeScale is global and persists across scene loads, so it is set back to 1 before
        // leaving a level.
        Time.timeScale = 1;
        LoadTheLevel(2);
        
    }
    public void Btn_Paused()
    {
        Dia_Paused();
    }
	public void Btn_Restart()
    {
        Time.timeScale = 1;
        LoadTheLevel(2);
    }
    public void Btn_Resume()
    {
        // Clears the pause flag so the dialog guards allow success, failure or another pause
        // again.
        isGamePaused = false;
        Time.timeScale = 1;
        dia_pause.SetActive(false);
    }
    public void Btn_Next()
    {
        Time.timeScale = 1;
        LoadTheLevel(2);
    }
    public void BtnOk()
    {
        Time.timeScale = 1;
        objective.SetActive(false);
        isGameStart = true;
    }
    public void BtnOk2()
    {
        Time.timeScale = 1;
        objective.SetActive(false);
        isGameStart = true;
    }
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
    public void BtnLevels()
    {
        Time.timeScale = 1;
        LoadTheLevel(2);
    }
    /// <summary>
    /// Shows the loading screen first so it covers the scene while the coroutine loads the next
    /// one.
    /// </summary>
    public void LoadTheLevel(int sceneIndex)
    {
        loadingScreenBG.SetActive(true);
        progresBar.gameObject.SetActive(true);
        StartCoroutine(LoadLevelWithRealProgressBar(sceneIndex));
    }
    IEnumerator LoadLevelWithRealProgressBar(int sceneIndex)
    {
        ao = SceneManager.LoadSceneAsync(sceneIndex);
        ao.allowSceneActivation = true;
        while (!ao.isDone)
        {
            // The slider follows load progress each frame, and a reading of exactly 0.9 shows it
            // as full.
            progresBar.value = ao.progress;
            if (ao.progress == 0.9f)
            {
                progresBar.value = 1.0f;
            }
            yield return null;
        }
    }
    public void ShowMessage(string msg)
    {
        msgText.text = msg;
        dia_message.SetActive(true);
        // Cancelling first restarts the three-second timer, so a new message is not hidden early
        // by an earlier call.
        CancelInvoke("HideMsg");
        Invoke("HideMsg", 3.0f);
    }
    void HideMsg()
    {
        dia_message.SetActive(false);
    }
}
