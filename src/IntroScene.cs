using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
/// <summary>
/// Intro scene that loads build index 4 on its own after twenty seconds.
/// </summary>
public class IntroScene : MonoBehaviour {
    private AsyncOperation ao;

    public GameObject loadingScreenBG;
    public Slider  progresBar;

	void Start () {
        Invoke("LoadFirstLevel", 20f);
	}//start

   void LoadFirstLevel()
    {
        LoadTheLevel(4);
    }

    //async methods for real loading progress
    public void LoadTheLevel(int sceneIndex)
    {
        loadingScreenBG.SetActive(true);
        progresBar.gameObject.SetActive(true);

        StartCoroutine(LoadLevelWithRealProgressBar(sceneIndex));
    }//load method

    /// <summary>
    /// Unity stops reporting progress at 0.9 until activation, so the bar is filled to 1 at that
    /// point.
    /// </summary>
    IEnumerator LoadLevelWithRealProgressBar(int sceneIndex)
    {
        ao = SceneManager.LoadSceneAsync(sceneIndex);
        ao.allowSceneActivation = true;

        while (!ao.isDone)
        {
            //output the current progress
            progresBar.value = ao.progress;

            // check if we are done
            if (ao.progress == 0.9f)
            {
                progresBar.value = 1f;
            }//if

            yield return null;
        }//while gameLoop

    }//ineumerator
}//main class
