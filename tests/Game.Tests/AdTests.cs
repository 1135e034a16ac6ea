/*
 * Checks the ad flow across scenes: loading scene 0 is expected to load a banner and an
 * interstitial without opening the banner, and each later visit to level selection (scene 2) shows
 * an ad from a network picked in turn. Visit slices the shared console text so each assertion sees
 * only what one visit printed. The order of visits matters, because the static ads counter is
 * reset only when each test starts, not between visits.
 */
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    public class AdTests : GameTest
    {
        // Opens level selection and returns what was printed meanwhile.
        string Visit()
        {
            // Marks where the output ends now, so text from earlier scenes cannot satisfy the
            // caller's assertion.
            int from = output.ToString().Length;
            Load(2);
            Program.Wait(0.1f);
            return output.ToString().Substring(from);
        }//method

        [Fact]
        public void AdsLoadAtStartAndLevelSelectionRotatesNetworks()
        {
            Load(0);
            Program.Wait(0.1f);
            Assert.Contains("HandleAdLoaded event received.", output.ToString());
            Assert.DoesNotContain("HandleAdOpened", output.ToString());
            Assert.Contains("HandleInterstitialLoaded", output.ToString());
            Assert.Contains("HandleInterstitialOpened", Visit());
            Assert.Contains("HandleInterstitialOpened", Visit());
            Assert.Contains("Chartboost", Visit());
            // Unity Ads is expected only once it reports ready, and no longer ready after showing.
            Advertisement.ready = true;
            Assert.Contains("Unity Ads: ad shown", Visit());
            Assert.False(Advertisement.IsReady());
        }//method

        [Fact]
        public void WithoutAnAdmobAdLevelSelectionAndBackFallBackToChartboost()
        {
            // With no fill, the test expects Chartboost to take over both on entering level
            // selection and on leaving it through the back button, which then lands on scene 1.
            Ad.noFill = true;
            Load(0);
            Program.Wait(0.1f);
            Assert.Contains("HandleInterstitialFailedToLoad event received with message: No fill", output.ToString());
            Assert.Contains("Chartboost", Visit());
            int from = output.ToString().Length;
            Program.Click("BckBtn");
            Assert.Contains("Chartboost", output.ToString().Substring(from));
            Program.Wait(0.1f);
            Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        }//method
    }//class
}
