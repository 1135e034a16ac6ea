/*
 * Spawns a copy of the environment prefab at the prefab's stored position and rotation on Awake.
 */
using UnityEngine;

public class EnvironmentIns : MonoBehaviour {
    public GameObject environment;
    void Awake()
    {
        Instantiate(environment, environment.transform.position, environment.transform.rotation);
    }//awake
}//main class
