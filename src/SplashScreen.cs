/*
 * Waits the given number of whole seconds, then loads the next scene in build order.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SplashScreen : MonoBehaviour
{
    public int time;
    // Use this for initialization
    void Start()
    {
        Invoke("LoadNextScene",time);
    }
    void LoadNextScene()
    {

        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }
}
