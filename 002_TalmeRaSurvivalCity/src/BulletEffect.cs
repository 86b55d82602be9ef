/*
 * Logs a message whenever another 2D collider enters this trigger.
 */
using UnityEngine;

public class BulletEffect : MonoBehaviour
{
    public GameObject bulletEffect;

    void Start()
    {
    }
    void OnTriggerEnter2D(Collider2D other)
    {
        Debug.Log("entered");
    }
}
