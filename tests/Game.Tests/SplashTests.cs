using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    public class SplashTests : GameTest
    {
        [Fact]
        public void SplashLoadsTheNextSceneAfterItsTime()
        {
            Engine.scenes[0] = () => new GameObject("Splash").AddComponent<SplashScreen>().time = 3;
            Engine.scenes[1] = () => { };
            SceneManager.LoadScene(0);
            Program.Wait(2.9f);
            Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
            Program.Wait(0.2f);
            Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        }//method
    }//class
}
