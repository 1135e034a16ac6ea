/*
 * Checks the intro scene (3) and the SmoothFollow camera it uses. The intro runs on a timeline:
 * scripts restore the time scale, open the ok prompt, drop the seats, start the plane's animation,
 * hand over to the follow camera and finally load the first level, scene 4. The second test sets
 * SmoothFollow's private fields by reflection and checks how the camera places itself behind a
 * target.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    public class IntroTests : GameTest
    {
        [Fact]
        public void IntroDropsSeatsHandsOverToTheCameraAndLoadsTheFirstLevel()
        {
            charactersPlane plane = null;
            SmoothFollow follow = null;
            truee ok = null;
            // The time scale starts at 0 so the test can check that timescaler restores it to 1.
            Time.timeScale = 0f;
            Load(3, () =>
            {
                Make<timescaler>();
                plane = Make<charactersPlane>();
                plane.gameObject.AddComponent<Animator>();
                // All three seats share one object, so checking seat1 covers them all.
                plane.seat1 = plane.seat2 = plane.seat3 = Make<Rigidbody>().gameObject;
                plane.seat1.GetComponent<Rigidbody>().isKinematic = true;
                plane.plane = Make<Animator>().gameObject;
                plane.plane.GetComponent<Animator>().enabled = false;
                follow = Make<SmoothFollow>(z: -3f);
                follow.enabled = false;
                Set(follow, "target", plane.transform);
                plane.cam = follow.gameObject;
                Make<charactersPlane1>().anim = plane.plane.GetComponent<Animator>();
                ok = Make<truee>();
                ok.ok = new GameObject("Ok");
                ok.ok.SetActive(false);
            });
            Program.Wait(0.1f);
            Assert.Equal(1f, Time.timeScale);
            Program.Wait(0.9f);
            Program.Click("BtnOk");
            Program.Wait(4.3f);
            Assert.True(ok.ok.activeSelf);
            Program.Wait(2f);
            Assert.False(plane.seat1.GetComponent<Rigidbody>().isKinematic);
            Assert.True(plane.plane.GetComponent<Animator>().GetBool("isok"));
            Assert.False(plane.plane.GetComponent<Animator>().enabled);
            Program.Wait(1f);
            Assert.True(plane.plane.GetComponent<Animator>().enabled);
            // The plane sits at z 0, and the camera is expected to be placed 10 behind it.
            Assert.Equal(-10f, follow.transform.position.z, 3);
            Program.Wait(12.1f);
            Assert.Equal(4, SceneManager.GetActiveScene().buildIndex);
        }//method

        [Fact]
        public void FollowCameraSitsDistanceBehindAndEasesToHeight()
        {
            SmoothFollow follow = Make<SmoothFollow>();
            Transform target = new GameObject("Target").transform;
            target.position = new Vector3(2f, 1f, 5f);
            Set(follow, "target", target);
            Set(follow, "heightDamping", 2f);
            Program.Wait(0.5f);
            // Target z 5 minus a distance of 10 puts the camera at z -5.
            Assert.Equal(5f - 10f, follow.transform.position.z, 3);
            // Height is still easing, so y lies between the target's 1 and the final 6; after 5 s
            // more it should have settled at 6.
            Assert.InRange(follow.transform.position.y, 1f, 5.9f);
            Assert.Equal(0f, follow.transform.eulerAngles.y, 3);
            Program.Wait(5f);
            Assert.Equal(6f, follow.transform.position.y, 1);
        }//method
    }//class
}
