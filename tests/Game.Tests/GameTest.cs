using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's state is static, as Unity's is: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    // Each test starts from a reset engine, builds scenes as the host does, drives them through
    // Program.Wait and Program.Click, and reads what the game prints.
    public abstract class GameTest
    {
        protected readonly StringWriter output = new StringWriter();

        protected GameTest()
        {
            Engine.Reset();
            LevelSelection.adsCounter = 0;
            Console.SetOut(output);
        }//constructor

        // Loads the host's scene, with more objects when given, and runs the frame that loads it.
        protected static void Load(int scene, Action more = null)
        {
            Scenes.Register();
            Engine.scenes[scene] += more;
            SceneManager.LoadScene(scene);
            Program.Wait(1f / 30);
        }//method

        // Loads the level, with more objects when given, and closes its objective.
        protected static void Play(int level, Action more = null)
        {
            Load(level, more);
            Program.Wait(1f);
            Program.Click("BtnOk");
        }//method

        // An object holding a T, as a scene would hold it.
        protected static T Make<T>(string tag = "Untagged", float z = 0f) where T : Component, new()
        {
            GameObject go = new GameObject(typeof(T).Name) { tag = tag };
            go.transform.position = new Vector3(0f, 0f, z);
            return go.AddComponent<T>();
        }//method

        // Sets a private [SerializeField] field, as Unity's scene loading does.
        protected static void Set(object script, string field, object value)
        {
            script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(script, value);
        }//method

        protected static UIScript Hud
        {
            get { return GameObject.FindGameObjectWithTag("Canvas").GetComponent<UIScript>(); }
        }
    }//class
}
