using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static, as Unity's is: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    // Each test starts from a reset engine and reads what the game prints.
    public abstract class GameTest
    {
        protected readonly StringWriter output = new StringWriter();

        protected GameTest()
        {
            Engine.Reset();
            LevelSelection.adsCounter = 0;
            Console.SetOut(output);
        }//constructor

        protected static void Run(float seconds)
        {
            for (int i = 0; i < Math.Round(seconds * 30); i++) Engine.Frame(1f / 30);
        }//method
    }//class
}
