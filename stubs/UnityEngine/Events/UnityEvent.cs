// Working replacement for the engine's events (UnityEngine.Events UnityEvent, UnityEvent<T>,
// UnityAction): UnityEvent<T0>.Invoke calls the listeners added in order; the game only names the
// UnityEvent without arguments and never invokes the one with two.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    /// <summary>A callback with one argument.</summary>
    public delegate void UnityAction<T0>(T0 arg0);

    /// <summary>A callback with two arguments.</summary>
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    /// <summary>An event without arguments; the game only names the type.</summary>
    public class UnityEvent
    {
    }

    /// <summary>An event with one argument that calls its listeners.</summary>
    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) { listeners.Add(call); }
        public void RemoveListener(UnityAction<T0> call) { listeners.Remove(call); }

        public void Invoke(T0 arg0)
        {
            foreach (var listener in listeners.ToArray())
                listener(arg0);
        }
    }

    /// <summary>An event with two arguments; nothing invokes it here, so listeners are not kept.</summary>
    public class UnityEvent<T0, T1>
    {
        public void AddListener(UnityAction<T0, T1> call) { }
        public void RemoveListener(UnityAction<T0, T1> call) { }
    }
}
