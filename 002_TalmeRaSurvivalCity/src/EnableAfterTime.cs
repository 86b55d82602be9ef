/*
 * Counts time down through BehaviourManager's update callback, then activates target and disables
 * itself, which unregisters the callback. Time stays spent, so re-enabling fires on the next
 * update.
 */
using UnityEngine;

public class EnableAfterTime : MonoBehaviour
{
    public GameObject target;
    public float time;
    private void OnEnable()
    {
        BehaviourManager.Add(OnUpdate, BehaviourManager.Method.Update);
    }

    private void OnDisable()
    {
        BehaviourManager.Remove(OnUpdate, BehaviourManager.Method.Update);
    }

    void OnUpdate()
    {
        time -= Time.deltaTime;
        if (time <= 0)
        {
            target.SetActive(true);
            this.enabled = false;
        }
    }
}
