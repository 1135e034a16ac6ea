using UnityEngine;

/// <summary>
/// Counts the stones dragged to their goals and ends the level in success once all of the level's
/// stones are out.
/// </summary>
public class CleanStonesManager : MonoBehaviour {
    public int totalStones;
    private int stonePos;

    public void IncreaseStonePos()
    {
        stonePos++;
        if (stonePos == totalStones)
        {
            GameObject.FindGameObjectWithTag("Canvas").GetComponent<UIScript>().Dia_Success();
        }//if
    }//method
}//main class
