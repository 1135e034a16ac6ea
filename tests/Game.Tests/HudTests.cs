/*
 * Checks the level HUD driven by UIScript. Loading a level shows its objective, then pauses play.
 * Pause, resume, success and failure dialogs set Time.timeScale, and success saves progress and
 * score in PlayerPrefs. The tests press the dialogs' buttons through Program.Click, which lets
 * them check where each button leads and that a paused time scale does not carry into the next
 * scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    public class HudTests : GameTest
    {
        [Fact]
        public void LevelShowsItsObjectivePausesAndRecordsSuccess()
        {
            // The objective text must be up by 0.6 s with time still running, and time frozen by
            // 0.9 s.
            Load(8);
            Program.Wait(0.6f);
            Assert.Equal("Hunt a deer for food", Hud.objText.text);
            Assert.Equal(1f, Time.timeScale);
            Program.Wait(0.3f);
            Assert.Equal(0f, Time.timeScale);
            Program.Click("BtnOk");
            Assert.False(Hud.objective.activeSelf);
            Program.Click("Btn_Paused");
            Program.Wait(1f);
            Assert.True(Hud.dia_pause.activeSelf);
            Assert.Equal(0f, Time.timeScale);
            Program.Click("Btn_Resume");
            Assert.Equal(1f, Time.timeScale);
            Hud.score = 50;
            Hud.Dia_Success();
            Assert.True(Hud.dia_success.activeSelf);
            // For build index 8, success is expected to store 5 as LockLevels and the score as
            // TotalScore.
            Assert.Equal(5, PlayerPrefs.GetInt("LockLevels"));
            Assert.Equal(50, PlayerPrefs.GetInt("TotalScore"));
            Program.Click("Btn_Next");
            Program.Wait(0.1f);
            Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
        }//method

        [Theory]
        [InlineData("Btn_MainMenu")]
        [InlineData("BtnLevels")]
        public void LeavingAPausedLevelLetsTheNextSceneRun(string button)
        {
            Play(4);
            Program.Click("Btn_Paused");
            // Both buttons leave a paused level for scene 2 and must restore a time scale of 1
            // there.
            Program.Click(button);
            Program.Wait(0.1f);
            Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
            Assert.Equal(1f, Time.timeScale);
        }//method

        [Fact]
        public void SuccessOnlyRaisesProgressCountsOnceAndEndsTheLevel()
        {
            // LockLevels starts above what level 8 would store, so success must not lower it. A
            // second success must not add the score twice. Failure and pause after success are
            // expected to do nothing.
            PlayerPrefs.SetInt("LockLevels", 9);
            Play(8);
            Hud.score = 50;
            Hud.Dia_Success();
            Hud.Dia_Success();
            Hud.Dia_Failed();
            Program.Click("Btn_Paused");
            Assert.Equal(9, PlayerPrefs.GetInt("LockLevels"));
            Assert.Equal(50, PlayerPrefs.GetInt("TotalScore"));
            Assert.False(Hud.dia_failed.activeSelf);
            Assert.False(Hud.dia_pause.activeSelf);
        }//method

        [Fact]
        public void FailureFreezesPlayTwoSecondsLater()
        {
            Play(4);
            Hud.Dia_Failed();
            // After failure, time keeps running at 1.8 s and is frozen by 2.1 s, so the freeze
            // comes about 2 s later.
            Program.Wait(1.8f);
            Assert.Equal(1f, Time.timeScale);
            Program.Wait(0.3f);
            Assert.Equal(0f, Time.timeScale);
            Assert.True(Hud.dia_failed.activeSelf);
            Program.Click("Btn_Restart");
            Program.Wait(0.1f);
            Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
            Assert.Equal(1f, Time.timeScale);
        }//method

        [Fact]
        public void TriggerMessageHidesAfterThreeSecondsButStaysWhilePaused()
        {
            ShowMessage trigger = null;
            Play(5, () => trigger = Make<ShowMessage>());
            trigger.message = "Look here";
            Collider player = Make<Collider>();
            // The Player tag sits on the collider's parent, not on the collider itself.
            player.transform.parent = new GameObject("Player") { tag = "Player" }.transform;
            trigger.gameObject.SendMessage("OnTriggerEnter", player);
            Assert.Equal("Look here", Hud.dia_message.transform.GetChild(0).GetComponent<UnityEngine.UI.Text>().text);
            Program.Click("Btn_Paused");
            // The 4 s wait is spent paused, so the message's 3 s timer is expected not to run out;
            // it is hidden only after 3.1 s of resumed play.
            Program.Wait(4f);
            Assert.True(Hud.dia_message.activeSelf);
            Program.Click("Btn_Resume");
            Program.Wait(3.1f);
            Assert.False(Hud.dia_message.activeSelf);
        }//method

        [Fact]
        public void TutorialShowsThenHidesAndTheArrowFollowsShowArrow()
        {
            // A LevelTut with showTime 1 and hideTime 2 is expected to show its image by 1.1 s and
            // hide it by 3.1 s.
            LevelTut tut = Make<LevelTut>();
            tut.images = new[] { new GameObject("Image") };
            tut.images[0].SetActive(false);
            tut.showTime = 1f;
            tut.hideTime = 2f;
            tut.images[0].AddComponent<HideObject>();
            // With ShowArrow unset, which reads as 0, a ShowArroe is expected to turn its renderer
            // off; once ShowArrow is 1, a new one turns it on.
            MeshRenderer hidden = Make<ShowArroe>().gameObject.AddComponent<MeshRenderer>();
            Program.Wait(1.1f);
            Assert.True(tut.images[0].activeSelf);
            Program.Wait(2f);
            Assert.False(tut.images[0].activeSelf);
            Assert.False(hidden.enabled);
            PlayerPrefs.SetInt("ShowArrow", 1);
            MeshRenderer shown = Make<ShowArroe>().gameObject.AddComponent<MeshRenderer>();
            Program.Wait(0.1f);
            Assert.True(shown.enabled);
            tut.images[0].SetActive(true);
            // The HideObject on the image hides it when its Hide button is clicked.
            Program.Click("Hide");
            Assert.False(tut.images[0].activeSelf);
        }//method
    }//class
}
