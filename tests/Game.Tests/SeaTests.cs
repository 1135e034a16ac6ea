/*
 * Checks the sea levels. Reaching the destination on level 12 removes the fish and joystick in
 * stages, fades out, swaps to a second player and ends in success. A FishMove spawns jumping fish
 * that FishDel pushes and removes. WaterBasic is expected to keep its wave offset in 0 to 1.
 * EnvironmentIns spawns scenery on awake, and anim swaps animator controllers, with
 * RootMotionFalse turning root motion off later.
 */
using UnityEngine;
using UnityStandardAssets.Water;
using Xunit;

namespace Game.Tests
{
    public class SeaTests : GameTest
    {
        [Fact]
        public void ReachingTheDestinationSwapsThePlayerAndEndsInSuccess()
        {
            Transform player = null;
            Destination destination = null;
            Play(12, () =>
            {
                player = new GameObject("Player") { tag = "Player" }.transform;
                new GameObject("Fishes") { tag = "Fishes" }.AddComponent<FishMove>().enabled = false;
                Make<Camera>("MainCamera");
                destination = Make<Destination>(z: 100f);
                destination.player2 = new GameObject("Player 2");
                destination.fadePanel = new GameObject("Fade panel");
                destination.fadePanel.SetActive(false);
            });
            Assert.False(destination.player2.activeSelf);
            // z 76 is 24 from the destination at z 100: the fish must be gone while the joystick
            // remains.
            player.position = new Vector3(0f, 0f, 76f);
            Program.Wait(0.1f);
            Assert.Null(GameObject.FindWithTag("Fishes"));
            Assert.NotNull(GameObject.Find("New joystick"));
            // z 78 is 22 away: the joystick is removed, the fade panel shown and the player
            // hidden.
            player.position = new Vector3(0f, 0f, 78f);
            Program.Wait(0.1f);
            Assert.Null(GameObject.Find("New joystick"));
            Assert.True(destination.fadePanel.activeSelf);
            Assert.False(player.gameObject.activeSelf);
            // 0.2 s later the main camera is gone and the second player is active, and success
            // follows about 2 s after that.
            Program.Wait(0.2f);
            Assert.Null(Camera.main);
            Assert.True(destination.player2.activeSelf);
            Assert.False(Hud.dia_success.activeSelf);
            Program.Wait(2f);
            Assert.True(Hud.dia_success.activeSelf);
        }//method

        [Fact]
        public void FishJumpEveryInsTimeArePushedAndRemoved()
        {
            GameObject prefabs = new GameObject("Prefabs");
            // The templates sit under an inactive parent, so only the spawned clones run and are
            // found.
            prefabs.SetActive(false);
            FishDel fish = Make<FishDel>();
            fish.check = true;
            fish.gameObject.AddComponent<Rigidbody>();
            fish.transform.parent = prefabs.transform;
            FishMove spawner = Make<FishMove>(z: 5f);
            spawner.fish = fish.gameObject;
            spawner.splash = Make<ParticleSystem>().gameObject;
            spawner.splash.transform.parent = prefabs.transform;
            spawner.insTime = 2f;
            Program.Wait(1.1f);
            GameObject jump = GameObject.Find("FishDel(Clone)");
            // A clone is expected to appear at the spawner's z of 5 with a playing splash.
            Assert.Equal(5f, jump.transform.position.z);
            Assert.True(GameObject.Find("ParticleSystem(Clone)").GetComponent<ParticleSystem>().isPlaying);
            Program.Wait(0.2f);
            // With check set, a fish is expected to be pushed to 400 up and 5 back along z.
            Assert.Equal(400f, jump.GetComponent<Rigidbody>().velocity.y);
            Assert.Equal(-5f, jump.GetComponent<Rigidbody>().velocity.z);
            Program.Wait(1.8f);
            // By 3.1 s, two fish have spawned, one per insTime of 2 s; the first is expected to be
            // removed by 4.3 s.
            Assert.Equal(2, Object.FindObjectsOfType<FishDel>().Length);
            Program.Wait(1.2f);
            Assert.False(jump);
        }//method

        [Fact]
        public void FishWithoutCheckIsPushedForward()
        {
            FishDel fish = Make<FishDel>();
            fish.gameObject.AddComponent<Rigidbody>();
            Program.Wait(0.2f);
            Assert.Equal(5f, fish.GetComponent<Rigidbody>().velocity.z);
        }//method

        [Fact]
        public void WaterOffsetWrapsIntoZeroToOne()
        {
            Material water = new Material();
            water.SetVector("WaveSpeed", new Vector4(19f, 19f, 19f, 19f));
            water.SetFloat("_WaveScale", 0.1f);
            Make<WaterBasic>().gameObject.AddComponent<Renderer>().sharedMaterial = water;
            Program.Wait(40f);
            // After 40 s, the offset's x is expected to be 0.8 to two places, wrapped into 0 to 1.
            Assert.Equal(0.8f, water.GetVector("_WaveOffset").x, 2);
        }//method

        [Fact]
        public void EnvironmentSpawnsOnAwakeAndAnimatorsSwap()
        {
            GameObject environment = new GameObject("Environment");
            environment.transform.parent = new GameObject("Prefabs").transform;
            environment.transform.parent.gameObject.SetActive(false);
            environment.transform.position = new Vector3(1f, 2f, 3f);
            Make<EnvironmentIns>().environment = environment;
            anim swapper = Make<anim>();
            swapper.animm = Make<Animator>();
            swapper.anim2 = Make<Animator>();
            swapper.swim = new RuntimeAnimatorController();
            swapper.raftng = new RuntimeAnimatorController();
            swapper.animm.applyRootMotion = true;
            swapper.animm.gameObject.AddComponent<RootMotionFalse>();
            Program.Wait(1f / 30);
            // The spawned clone keeps the template's position, z 3.
            Assert.Equal(3f, GameObject.Find("Environment(Clone)").transform.position.z);
            swapper.swimm();
            // swimm puts swim on animm and raftng on anim2; idle2 clears animm's controller and
            // leaves anim2 as it is.
            Assert.Same(swapper.swim, swapper.animm.runtimeAnimatorController);
            Assert.Same(swapper.raftng, swapper.anim2.runtimeAnimatorController);
            swapper.idle2();
            Assert.Null(swapper.animm.runtimeAnimatorController);
            Assert.Same(swapper.raftng, swapper.anim2.runtimeAnimatorController);
            Program.Wait(2.9f);
            // Root motion must still be on at about 3 s and off by about 3.2 s.
            Assert.True(swapper.animm.applyRootMotion);
            Program.Wait(0.2f);
            Assert.False(swapper.animm.applyRootMotion);
        }//method
    }//class
}
