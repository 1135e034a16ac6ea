/*
 * Checks level selection (scene 2): its buttons are interactable up to the saved LockLevels, with
 * button 0 always on and values past the last button clamped to it, and choosing a level shows the
 * loading screen before the level loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class LevelSelectionTests : GameTest
    {
        static bool Unlocked(int button)
        {
            // Reads the Button component of the first LevelSelection's entry at that index.
            return Object.FindObjectsOfType<LevelSelection>()[0].Buttons[button].GetComponent<Button>().interactable;
        }//method

        [Fact]
        public void SavedLevelsUnlockAndALevelLoadsBehindTheBar()
        {
            Load(0);
            // LockLevels 3 must unlock buttons 0 to 3 and leave 4 locked.
            PlayerPrefs.SetInt("LockLevels", 3);
            Load(2);
            Assert.True(Unlocked(3));
            Assert.False(Unlocked(4));
            Program.Click("LoadLevel", 5);
            Assert.True(GameObject.Find("Loading screen").activeSelf);
            Program.Wait(0.1f);
            Assert.Equal(5, SceneManager.GetActiveScene().buildIndex);
        }//method

        [Fact]
        public void ProgressIsClampedToTheLastButtonAndButtonZeroIsAlwaysOn()
        {
            Load(0);
            Load(2);
            Assert.True(Unlocked(0));
            Assert.False(Unlocked(1));
            // 15 is past the last button, index 9, so it must be clamped there without throwing.
            PlayerPrefs.SetInt("LockLevels", 15);
            Load(2);
            Assert.True(Unlocked(9));
            Assert.DoesNotContain("Exception", output.ToString());
        }//method
    }//class
}
