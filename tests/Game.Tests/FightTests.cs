/*
 * Checks fights on level 13 against a LionControlle used as a crocodile, and the level outcome
 * decided by GameManager. Fight builds the scene with the crocodile at z 10, chasing inside 8 and
 * attacking inside 2. The tests move the player to set the gap, then read the animator flags, the
 * crocodile's position, the HUD dialogs and the saved score.
 */
using Invector;
using Invector.CharacterController;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class FightTests : GameTest
    {
        vThirdPersonController player;
        LionControlle crocodile;

        // Level 13 with the player at 0 and a crocodile at z 10 that chases inside 8 and attacks
        // inside 2.
        void Fight()
        {
            Play(13, () =>
            {
                player = Make<vThirdPersonController>("Player");
                crocodile = Make<LionControlle>("Enemy", 10f);
                crocodile.gameObject.AddComponent<Animator>();
                crocodile.gameObject.AddComponent<NavMeshAgent>();
                crocodile.distance = 8;
                crocodile.health = 100;
                crocodile.doDamage = 10;
                crocodile.showObj = true;
                crocodile.objDia = Hud.objective;
                crocodile.objT = Hud.objText;
                Make<GameManager>();
            });
        }//method

        [Fact]
        public void CrocodileWarnsChasesAttacksAndDiesAndTheLevelIsWon()
        {
            Fight();
            Hud.score = 10;
            // z 3 is 7 from the crocodile: inside the chase distance of 8, outside the attack
            // distance of 2.
            player.transform.position = new Vector3(0f, 0f, 3f);
            Program.Wait(0.1f);
            Assert.True(crocodile.GetComponent<Animator>().GetBool("run"));
            Program.Wait(1f);
            Assert.StartsWith("Oops", Hud.objText.text);
            Assert.Equal(0f, Time.timeScale);
            Program.Click("BtnOk");
            Program.Wait(2f);
            Assert.True(crocodile.GetComponent<Animator>().GetBool("attack"));
            // One hit of doDamage 10 is expected to leave the player on 90.
            crocodile.ReducePlayerHealth();
            Assert.Equal(90, player.currentHealth);
            crocodile.health = 0;
            Program.Wait(0.1f);
            Assert.Equal("Untagged", crocodile.tag);
            Assert.False(crocodile.enabled);
            // After the 11 s wait, the success dialog is expected and TotalScore is expected to
            // hold the score of 10 set above.
            Program.Wait(11f);
            Assert.True(Hud.dia_success.activeSelf);
            Assert.Equal(10, PlayerPrefs.GetInt("TotalScore"));
        }//method

        [Fact]
        public void CrocodileStaysOutsideDistanceStopsInsideAttackAndChasesAgain()
        {
            Fight();
            // z -5 is 15 away, outside 8, so the crocodile must not move from z 10.
            player.transform.position = new Vector3(0f, 0f, -5f);
            Program.Wait(1f);
            Assert.Equal(10f, crocodile.transform.position.z);
            // z 8.5 is 1.5 away, inside the attack distance of 2, so the crocodile is expected to
            // attack and not close in.
            player.transform.position = new Vector3(0f, 0f, 8.5f);
            Program.Wait(1.5f);
            float stopped = crocodile.transform.position.z;
            Assert.True(crocodile.GetComponent<Animator>().GetBool("attack"));
            Program.Click("BtnOk");
            Program.Wait(1f);
            Assert.Equal(stopped, crocodile.transform.position.z);
            // z 4 is about 6 back from the stopped crocodile: beyond attack range but inside 8, so
            // it chases again, moving to a lower z.
            player.transform.position = new Vector3(0f, 0f, 4f);
            Program.Wait(0.5f);
            Assert.True(crocodile.GetComponent<Animator>().GetBool("run"));
            Assert.True(crocodile.transform.position.z < stopped);
        }//method

        [Fact]
        public void PlayerDeathFailsTheLevelOnce()
        {
            Fight();
            player.currentHealth = 0;
            Program.Wait(11f);
            Assert.True(Hud.dia_failed.activeSelf);
            Assert.False(Hud.dia_success.activeSelf);
            // Exactly one "Level Failed" line must be printed, even though GameManager keeps
            // running for 11 s with the player dead.
            Assert.Single(output.ToString().Split('\n'), line => line.StartsWith("Level Failed"));
        }//method

        [Fact]
        public void DeadAiIsUntaggedThenRemoved()
        {
            // A HealthCheck beside a v_AIController at 0 health is expected to untag its object at
            // once and destroy it about 3.5 s later.
            HealthCheck ai = Make<HealthCheck>("Enemy");
            ai.gameObject.AddComponent<v_AIController>().currentHealth = 0;
            Program.Wait(0.1f);
            Assert.Equal("Untagged", ai.tag);
            Program.Wait(3.5f);
            Assert.False(ai.gameObject);
        }//method
    }//class
}
