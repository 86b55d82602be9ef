/*
 * Marks this component's object to survive scene loads once it starts.
 */
using UnityEngine;

public class DontDestroyOnLoad : MonoBehaviour {
    void Start()
    {
        GameObject.DontDestroyOnLoad(this);
    }
}
