/*
 * Checks the main menu (scene 1). The sound panel hides the menu buttons while it is open. The
 * sound buttons store a Sounds pref (1 for off, 0 for on) that drives the AudioSource and which
 * button is interactable. The More button opens a link, Exit quits, and Play shows the loading
 * screen before scene 2 loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    public class MenuTests : GameTest
    {
        static MainMenu Menu
        {
            get { return Object.FindObjectsOfType<MainMenu>()[0]; }
        }

        [Fact]
        public void MenuMutesOpensLinksAndPlaysTheNextScene()
        {
            Load(1);
            Program.Click("ShowSoundPanel");
            Assert.True(Menu.GetComponent<AudioSource>().isPlaying);
            Assert.True(Menu.soundDialouge.activeSelf);
            Assert.False(Menu.buttons[0].activeSelf);
            Program.Click("SoundOff");
            Assert.Equal(1, PlayerPrefs.GetInt("Sounds"));
            Assert.False(Menu.GetComponent<AudioSource>().isPlaying);
            Program.Click("HideSoundPanel");
            Assert.True(Menu.buttons[0].activeSelf);
            Assert.False(Menu.soundDialouge.activeSelf);
            Program.Click("More");
            Assert.Contains("OpenURL", output.ToString());
            // After 15 s the menu's animator is expected to have set issit.
            Program.Wait(15f);
            Assert.True(Menu.anim.GetBool("issit"));
            Program.Click("Play");
            Assert.True(Menu.loadingScreenBG.activeSelf);
            Program.Wait(0.1f);
            Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
        }//method

        [Fact]
        public void SoundButtonsFollowTheStoredStateAndExitQuits()
        {
            // A stored 1 means sound off at load, so only the on button is usable and no audio
            // plays.
            PlayerPrefs.SetInt("Sounds", 1);
            Load(1);
            Program.Wait(0.1f);
            Assert.True(Menu.soundOnBtn.interactable);
            Assert.False(Menu.soundOffBtn.interactable);
            Assert.False(Menu.GetComponent<AudioSource>().isPlaying);
            Program.Click("SoundOn");
            Assert.Equal(0, PlayerPrefs.GetInt("Sounds"));
            Assert.False(Menu.soundOnBtn.interactable);
            Assert.True(Menu.soundOffBtn.interactable);
            Assert.True(Menu.GetComponent<AudioSource>().isPlaying);
            Program.Click("Exit");
            // Application.Quit sets Engine.quit, which the host reads to end its run.
            Assert.True(Engine.quit);
        }//method
    }//class
}
