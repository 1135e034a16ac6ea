/*
 * Deactivates every object in the colliders array when Hide is called, as StoneIsOut does for a
 * delivered stone.
 */
using UnityEngine;

public class HideColliders : MonoBehaviour {
    public GameObject[] colliders;
    public void Hide()
    {
        foreach (GameObject col in colliders)
        {
            col.SetActive(false);
        }
    }//method
}//main class
