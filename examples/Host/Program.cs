// The example host: it does the engine's part. It builds each scene's objects, loads scene 0, runs
// frames and turns each typed line into a click:
//   wait S       runs S seconds of frames, 1/30 s each
//   Name [N]     sends Name, with the int N when given, to the active objects, then runs a frame
// After each line it prints what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    static int shown = -1;

    public static void Main()
    {
        Scenes.Register();
        SceneManager.LoadScene(0);
        Wait(1f / 30);
        string line;
        while (!Engine.quit && (line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            if (words[0] == "wait") Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
            else Click(words[0], words.Length > 1 ? int.Parse(words[1]) : (object)null);
            Console.WriteLine("screen: " + Screen());
        }//while
        if (Engine.quit) Console.WriteLine("quit");
    }//method

    // Sends the method, with its argument, to the active objects, then runs one frame.
    public static void Click(string name, object arg = null)
    {
        foreach (GameObject go in UnityEngine.Object.FindObjectsOfType<GameObject>()) go.SendMessage(name, arg);
        Wait(1f / 30);
    }//method

    // Runs frames of 1/30 s until that many seconds have passed, or until Quit.
    public static void Wait(float seconds)
    {
        for (int i = 0; i < Math.Round(seconds * 30) && !Engine.quit; i++)
        {
            Engine.Frame(1f / 30);
            if (SceneManager.GetActiveScene().buildIndex == shown) continue;
            shown = SceneManager.GetActiveScene().buildIndex;
            Console.WriteLine("scene " + shown);
        }//for
    }//method

    // The active dialogs and screens, texts, buttons (- when not interactable) and music.
    static string Screen()
    {
        List<string> parts = new List<string>();
        foreach (GameObject go in UnityEngine.Object.FindObjectsOfType<GameObject>())
        {
            Text text = go.GetComponent<Text>();
            Button button = go.GetComponent<Button>();
            AudioSource music = go.GetComponent<AudioSource>();
            if (go.name.EndsWith("dialog") || go.name.EndsWith("screen")) parts.Add("[" + go.name + "]");
            if (text != null) parts.Add(go.name + ": \"" + text.text + "\"");
            if (button != null) parts.Add(go.name + (button.interactable ? "" : " -"));
            if (music != null) parts.Add(go.name + (music.isPlaying ? " music on" : " music off"));
        }//foreach
        return string.Join(" | ", parts);
    }//method
}//class
