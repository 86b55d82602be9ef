/*
 * Returns a pooled object once the shared simulation clock passes a deadline set by SetUp. An
 * async handle goes back to the async pool, and a plain GameObject goes back to the plain pool.
 */
using System;
using Loxodon.Framework.Asynchronous;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class ReturnObjectToPoolAfterTime : MonoBehaviour
    {
        IAsyncResult<GameObject> obj;
        public GameObject go;
        public float time;

        float disableTime;
        bool isActive;

        public void SetUp(GameObject gameObject, float time)
        {
            isActive = true;
            go = gameObject;
            disableTime = time + UnityContexts.SharedInstance.Input.simulationTime.value;
        }
        
        public void SetUp(IAsyncResult<GameObject> obj, float time)
        {
            isActive = true;
            this.obj = obj;
            disableTime = time + UnityContexts.SharedInstance.Input.simulationTime.value;
        }

        public void Update()
        {
            // The deadline is strict: SetUp(go, 2) at simulation time 10 returns once the time
            // exceeds 12. Nulling each field stops repeat returns. If both fields are set, the
            // handle goes first and the GameObject follows on a later frame.
            if (isActive && disableTime < UnityContexts.SharedInstance.Input.simulationTime.value)
            {
                if (obj != null)
                {
                    Singletons.AsyncPool.Return(obj);
                    obj = null;
                }
                else if (go != null)
                {
                    Singletons.Pool.Return(go);
                    go = null;
                }
            }
        }
    }
}
