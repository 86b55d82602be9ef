// Working replacement for the hidden behaviour behind Loxodon Framework's executors: ties the
// routines of the executors to the host's frame loop, one step per Update.
using UnityEngine;

namespace Loxodon.Framework.Execution
{
    /// <summary>
    /// A behaviour on a hidden, lasting game object, whose Update advances the executors' routines.
    /// </summary>
    internal class ExecutorsDriver : MonoBehaviour
    {
        private static ExecutorsDriver instance;

        /// <summary>
        /// Creates the behaviour once, or again when its object was destroyed.
        /// </summary>
        public static void Ensure()
        {
            if (instance != null)
                return;

            var owner = new GameObject("Loxodon Executors");
            Object.DontDestroyOnLoad(owner);
            instance = owner.AddComponent<ExecutorsDriver>();
        }

        private void Update()
        {
            CoroutineLoop.Tick();
        }
    }
}
