/*
 * Decides when a level ends. Update re-finds an object tagged Enemy every 0.3 seconds, counts the
 * level won when none is found, and counts it lost when the player's health falls below 1. Either
 * outcome halves the time scale and starts LevelEnd, which shows the matching dialog. Each outcome
 * is latched by its own flag, so it is handled once.
 */
using UnityEngine;
using System.Collections;
using Invector.CharacterController;

public class GameManager : MonoBehaviour {
    private vThirdPersonController player;
    private bool playerDeadCheck;
    private bool enemyDeadCheck;
    private GameObject enemy;
    private float searchDelay;
    private UIScript uiScript;

	void Start () {
        player = GameObject.FindGameObjectWithTag("Player").GetComponent<vThirdPersonController>();
        uiScript = GameObject.FindGameObjectWithTag("Canvas").GetComponent<UIScript>();
        playerDeadCheck = false;
        enemyDeadCheck = false;
	}//start
	
	void Update () {
        // searchDelay starts at 0, so the first search runs on the first frame, before the win
        // check below reads enemy.
        searchDelay -= Time.deltaTime;
        if (searchDelay <= 0)
        {
            searchDelay = 0.3f;
            enemy = GameObject.FindGameObjectWithTag("Enemy");
        }

        //player is dead -> level failed
        if (player.currentHealth < 1 && !playerDeadCheck)
        {
            Debug.Log("Level Failed");
            Time.timeScale = 0.5f;
            StartCoroutine(LevelEnd(false));
            playerDeadCheck = true;
        }//if

        //no enemy left -> level success
        if(enemy == null && !enemyDeadCheck)
            {
                Time.timeScale = 0.5f;
                // On a win Dia_Success is called twice, once from ShowSuccess after 2 scaled
                // seconds and again from LevelEnd after 5.
                Invoke("ShowSuccess", 2f);
                StartCoroutine(LevelEnd(true));
                enemyDeadCheck = true;
            }//if closing brace
	}//update

    void ShowSuccess()
    {
        uiScript.Dia_Success();
    }

     IEnumerator LevelEnd(bool success)
    {
        // WaitForSeconds uses scaled time, so at the 0.5 time scale set in Update this waits about
        // 10 real seconds.
        yield return new WaitForSeconds(5f);
        if (success)
        {
            uiScript.Dia_Success();
        }//if
        else
        {
            uiScript.Dia_Failed();
        }
    }//method
}//main class
