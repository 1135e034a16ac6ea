/*
 * Checks the two deer scripts on level 8. A DeerAI runs to its destination and goes idle there. A
 * stuck DeerController shows its objective, with play paused, the first time the player comes
 * within reach, and is expected to die on its tenth hit. Hunt builds the shared scene and keeps
 * the objects in fields for the tests to move and inspect.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class DeerTests : GameTest
    {
        Transform player;
        DeerController stuck;
        DeerAI runner;

        // Level 8 with the player at 0, a stuck deer at z 20 and a deer at z 20 that runs to z 40,
        // both reacting inside 10.
        void Hunt()
        {
            Play(8, () =>
            {
                player = new GameObject("Player") { tag = "Player" }.transform;
                stuck = Make<DeerController>("Enemy", 20f);
                stuck.gameObject.AddComponent<Animator>();
                stuck.distance = 10;
                stuck.objective = Hud.objective;
                stuck.objText = Hud.objText;
                runner = Make<DeerAI>(z: 20f);
                runner.gameObject.AddComponent<Animator>();
                runner.gameObject.AddComponent<NavMeshAgent>();
                runner.distance = 10;
                runner.destination = new GameObject("Destination").transform;
                runner.destination.position = new Vector3(0f, 0f, 40f);
            });
        }//method

        [Fact]
        public void DeerRunsToItsDestinationAndTheStuckOneShowsItsObjectiveAndDiesOnTheTenthHit()
        {
            Hunt();
            // z 15 is 5 from both deer at z 20, inside their reacting distance of 10.
            player.position = new Vector3(0f, 0f, 15f);
            Program.Wait(1.1f);
            Assert.StartsWith("It seems like one deer's horns", Hud.objText.text);
            Assert.True(Hud.objective.activeSelf);
            Assert.Equal(0f, Time.timeScale);
            Program.Click("BtnOk");
            Program.Wait(6f);
            // The runner is expected to stop a little short of its destination at z 40, between 39
            // and 39.5.
            Assert.InRange(runner.transform.position.z, 39f, 39.5f);
            Assert.True(runner.GetComponent<Animator>().GetBool("idle"));
            // Nine hits must leave the deer alive and still tagged Enemy; only the tenth sets
            // death and untags it.
            for (int i = 0; i < 9; i++) stuck.ReduceHealth();
            Program.Wait(1f);
            Assert.Equal("Enemy", stuck.tag);
            stuck.ReduceHealth();
            Program.Wait(1.1f);
            Assert.True(stuck.GetComponent<Animator>().GetBool("death"));
            Assert.Equal("Untagged", stuck.tag);
        }//method

        [Fact]
        public void StuckObjectiveShowsOnlyOnce()
        {
            Hunt();
            player.position = new Vector3(0f, 0f, 15f);
            Program.Wait(1.1f);
            Program.Click("BtnOk");
            // Vector3.back puts the player at z -1, 21 from the deer and out of reach, so that
            // coming back tests a second approach.
            player.position = Vector3.back;
            Program.Wait(0.5f);
            player.position = new Vector3(0f, 0f, 15f);
            Program.Wait(1.5f);
            Assert.False(Hud.objective.activeSelf);
            Assert.Equal(1f, Time.timeScale);
        }//method
    }//class
}
