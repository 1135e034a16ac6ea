using Xunit;

namespace Game.Tests
{
    public class AdTests : GameTest
    {
        [Fact]
        public void BannerLoadingIsNotReportedAsOpening()
        {
            Load(0);
            Program.Wait(1f / 30);
            Assert.Contains("HandleAdLoaded event received.", output.ToString());
            Assert.DoesNotContain("HandleAdOpened", output.ToString());
        }//method
    }//class
}
