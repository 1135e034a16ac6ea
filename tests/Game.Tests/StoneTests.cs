/*
 * Sends trigger entries to two stone goals by hand: a stone at the first goal is untagged, its
 * collider objects hidden, that goal disabled and a paused prompt shown; two distinct stones at
 * the last goal show success.
 */
using Invector.CharacterController;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class StoneTests : GameTest
    {
        // A stone to drag, with a collider object that HideColliders turns off.
        static Collider Stone()
        {
            HideColliders stone = Make<HideColliders>("DragStone");
            stone.colliders = new[] { new GameObject("Stone collider") };
            return stone.gameObject.AddComponent<Collider>();
        }//method

        [Fact]
        public void StonesAreCountedOnceAtTheirGoalsAndAllOutIsSuccess()
        {
            vThirdPersonController player = null;
            StoneIsOut first = null, last = null;
            // The manager expects 2 stones, so success needs both to be counted.
            Play(5, () =>
            {
                Make<CleanStonesManager>("CleanStoneManager").totalStones = 2;
                player = Make<vThirdPersonController>("Player");
                first = Make<StoneIsOut>();
                last = Make<StoneIsOut>();
                first.isLastDes = false;
                last.isLastDes = true;
                first.diaObj = last.diaObj = Hud.objective;
                first.objText = last.objText = Hud.objText;
                first.objT = "Now drag the next stone";
            });
            Collider stone = Stone(), other = Stone();
            player.dragObject = stone.gameObject;
            PlayerPrefs.SetInt("ShowArrow", 1);
            first.gameObject.SendMessage("OnTriggerEnter", stone);
            Assert.False(first.gameObject.activeSelf);
            Assert.Equal("Untagged", stone.tag);
            Assert.False(stone.GetComponent<HideColliders>().colliders[0].activeSelf);
            // After 0.6 seconds the prompt shows first's objT, time is stopped, the drag is
            // released and ShowArrow is reset to 0.
            Program.Wait(0.6f);
            Assert.Equal("Now drag the next stone", Hud.objText.text);
            Assert.Equal(0f, Time.timeScale);
            Assert.Null(player.dragObject);
            Assert.Equal(0, PlayerPrefs.GetInt("ShowArrow"));
            Program.Click("BtnOk");
            // The already counted stone at the last goal leaves it active, so it is not counted
            // twice.
            last.gameObject.SendMessage("OnTriggerEnter", stone);
            Assert.True(last.gameObject.activeSelf);
            last.gameObject.SendMessage("OnTriggerEnter", other);
            // The second stone reaches the total of 2; a second later the objective is hidden and
            // success shown.
            Program.Wait(1f);
            Assert.False(Hud.objective.activeSelf);
            Assert.True(Hud.dia_success.activeSelf);
        }//method
    }//class
}
