using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class HudTests : GameTest
    {
        [Fact]
        public void ObjectiveFreezesPlayUntilOk()
        {
            Load(4);
            Program.Wait(0.6f);
            Assert.Equal(1f, Time.timeScale);
            Program.Wait(0.3f);
            Assert.Equal(0f, Time.timeScale);
            Assert.True(Hud.objective.activeSelf);
            Program.Click("BtnOk");
            Assert.Equal(1f, Time.timeScale);
            Assert.False(Hud.objective.activeSelf);
        }//method

        [Fact]
        public void FailureFreezesPlayTwoSecondsLater()
        {
            Load(4);
            Program.Wait(1f);
            Program.Click("BtnOk");
            Hud.Dia_Failed();
            Program.Wait(1.8f);
            Assert.Equal(1f, Time.timeScale);
            Program.Wait(0.3f);
            Assert.Equal(0f, Time.timeScale);
            Assert.True(Hud.dia_failed.activeSelf);
        }//method
    }//class
}
