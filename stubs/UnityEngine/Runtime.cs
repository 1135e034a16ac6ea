// Stand-in for Unity's PlayerPrefs, Screen, SleepTimeout, Application, Debug, AsyncOperation,
// WaitForSeconds and the two script attributes that src/ uses. Prefs live in memory; the address
// and the log are printed, as there is no browser or console window here.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        // 0 when unset.
        public static int GetInt(string key)
        {
            return values.GetValueOrDefault(key);
        }//method

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }//method
    }//class

    public static class Screen
    {
        public static int sleepTimeout;
    }//class

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }//class

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL: " + url);
        }//method

        // Ends the host's run.
        public static void Quit()
        {
            Engine.quit = true;
        }//method
    }//class

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }//method
    }//class

    public class AsyncOperation
    {
        public float progress;
        public bool isDone;
        public bool allowSceneActivation;
        internal int scene;
    }//class

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }//constructor
    }//class

    public class SerializeField : Attribute
    {
    }//class

    public class ExecuteInEditMode : Attribute
    {
    }//class
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
    }//struct

    // A load takes place at the end of the frame; an async one two frames later.
    public static class SceneManager
    {
        public static Scene GetActiveScene()
        {
            return new Scene { buildIndex = Engine.activeScene };
        }//method

        public static void LoadScene(int sceneBuildIndex)
        {
            Engine.pendingScene = sceneBuildIndex;
        }//method

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
        {
            Engine.loading = new AsyncOperation { scene = sceneBuildIndex };
            return Engine.loading;
        }//method
    }//class
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
    }//class

    public class Slider : Behaviour
    {
        public float value;
    }//class

    public class Button : Behaviour
    {
        public bool interactable = true;
    }//class
}
