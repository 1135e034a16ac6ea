/*
 * Deactivates its own game object when Hide is called.
 */
using UnityEngine;

public class HideObject : MonoBehaviour {
    public void Hide()
    {
        this.gameObject.SetActive(false);
    }
}
