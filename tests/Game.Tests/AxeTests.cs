/*
 * Drives a PickUpAxe on level 6. Entering and leaving the player's trigger toggles the pick-up
 * prompt. The first contact is expected to set the objective text, reveal the trees and pause
 * play, and closing that objective with BtnOk removes the pickup.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class AxeTests : GameTest
    {
        [Fact]
        public void FirstContactShowsThePromptObjectiveAndTreesThenRemovesThePickup()
        {
            PickUpAxe axe = null;
            Play(6, () =>
            {
                axe = Make<PickUpAxe>();
                axe.diaObjective = Hud.objective;
                axe.objText = Hud.objText;
                axe.tree = new GameObject("Trees");
                axe.pick = new GameObject("Pick up prompt");
                axe.pick.SetActive(false);
            });
            Assert.False(axe.tree.activeSelf);
            Collider player = Make<Collider>("Player");
            axe.gameObject.SendMessage("OnTriggerEnter", player);
            Assert.True(axe.pick.activeSelf);
            axe.gameObject.SendMessage("OnTriggerExit", player);
            Assert.False(axe.pick.activeSelf);
            Program.Wait(0.3f);
            Assert.Equal("Pick up axe and follow map to cut down the trees.", Hud.objText.text);
            Assert.True(axe.tree.activeSelf);
            Assert.Equal(0f, Time.timeScale);
            // A second entry, made while play is paused, is expected not to bring the prompt back.
            axe.gameObject.SendMessage("OnTriggerEnter", player);
            Assert.False(axe.pick.activeSelf);
            Program.Click("BtnOk");
            Program.Wait(0.4f);
            // Passes only once the pickup's object has been destroyed, since a destroyed Unity
            // object converts to false.
            Assert.False(axe);
        }//method
    }//class
}
