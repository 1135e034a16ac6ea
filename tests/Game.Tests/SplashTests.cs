/*
 * Loads scene 0 and checks its timing: Splash effect is gone by 2.1 seconds, and scene 1 takes
 * over between 2.9 and 3.1 seconds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    public class SplashTests : GameTest
    {
        [Fact]
        public void SplashLoadsTheMenuAfterItsTimeAndKeepsAdsAndSound()
        {
            Load(0);
            Program.Wait(2.1f);
            Assert.Null(GameObject.Find("Splash effect"));
            Program.Wait(0.8f);
            Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
            Program.Wait(0.2f);
            Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
            // The ad and sound objects must exist in scene 1; Splash must not.
            Assert.NotNull(GameObject.FindWithTag("Admob"));
            Assert.NotNull(GameObject.Find("Sound manager"));
            Assert.Null(GameObject.Find("Splash"));
        }//method
    }//class
}
