using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Calls registered methods once per frame from one shared behaviour, instead of each behaviour
/// having its own Update. A method added twice is called once per frame.
/// </summary>
public class BehaviourManager : MonoBehaviour
{
    public enum Method
    {
        Update
    }

    private static BehaviourManager instance;
    private readonly List<Action> updates = new List<Action>();

    public static void Add(Action callback, Method method)
    {
        if (instance == null)
        {
            instance = new GameObject("BehaviourManager").AddComponent<BehaviourManager>();
        }
        if (!instance.updates.Contains(callback))
        {
            instance.updates.Add(callback);
        }
    }

    public static void Remove(Action callback, Method method)
    {
        if (instance != null)
        {
            instance.updates.Remove(callback);
        }
    }

    private void Update()
    {
        // A copy, so callbacks may add methods while the frame runs.
        foreach (var callback in updates.ToArray())
        {
            callback();
        }
    }
}
